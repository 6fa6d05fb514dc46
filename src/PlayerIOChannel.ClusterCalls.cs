/*
 * Wraps three requests. JoinCluster sends a cluster access key with machine and hardware details,
 * ServerHeartbeat sends load counters and lists of rooms and resources, and GetGameAssemblyUrl
 * asks for file URLs for a game code and machine. Each is a pair of overloads over Call: one
 * returns the reply, and the other forwards it to onSuccess or onError. Both members of a pair
 * send the same number and message type. The heartbeat and URL pairs send
 * AdminGetServerStatusInput and AdminGetServerDeploymentInput, and GetGameAssemblyUrl is the only
 * pair here that unwraps its reply.
 */
using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {
        /// <summary>
        /// Hardware figures are typed uint, so they cannot be negative, and ports is set as the
        /// same List&lt;int&gt; object rather than a copy. Neighbouring parameters often share a
        /// type (six strings and six uints), so swapping two arguments still compiles and sends
        /// wrong values under 504.
        /// </summary>
        public PlayerIOChannel.JoinClusterOutput JoinCluster(
            string clusterAccessKey, bool isDevelopmentServer, List<int> ports,
            string machineName, string version, string machineId,
            string os, string cpu, uint cpuCores, uint cpuLogicalCores, uint cpuAddressWidth, uint cpuMaxClockSpeed, uint ramMegabytes, uint ramSpeed)
        {
            return Call<PlayerIOChannel.JoinClusterArgs, PlayerIOChannel.JoinClusterOutput, PlayerIOError>(
                504,
                new PlayerIOChannel.JoinClusterArgs()
                {
                    ClusterAccessKey = clusterAccessKey,
                    IsDevelopmentServer = isDevelopmentServer,
                    Ports = ports,
                    MachineName = machineName, 
                    Version = version, 
                    MachineId = machineId,

                    Os = os,
                    Cpu = cpu,
                    CpuCores = cpuCores,
                    CpuLogicalCores = cpuLogicalCores,
                    CpuAddressWidth = cpuAddressWidth,
                    CpuMaxClockSpeed = cpuMaxClockSpeed,
                    RamMegabytes = ramMegabytes,
                    RamSpeed = ramSpeed
                }
            );
        }

        /// <summary>
        /// Uses the same 504 and the same fourteen fields as the overload above. Each overload
        /// builds its own JoinClusterArgs, so a field added to one initializer must be added to the
        /// other as well.
        /// </summary>
        public void JoinCluster(
            string clusterAccessKey, bool isDevelopmentServer, List<int> ports,
            string machineName, string version, string machineId,
            string os, string cpu, uint cpuCores, uint cpuLogicalCores, uint cpuAddressWidth, uint cpuMaxClockSpeed, uint ramMegabytes, uint ramSpeed,
            Callback<PlayerIOChannel.JoinClusterOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.JoinClusterArgs, PlayerIOChannel.JoinClusterOutput, PlayerIOError>(
                504,
                new PlayerIOChannel.JoinClusterArgs()
                {
                    ClusterAccessKey = clusterAccessKey,
                    IsDevelopmentServer = isDevelopmentServer,
                    Ports = ports,
                    MachineName = machineName, 
                    Version = version, 
                    MachineId = machineId,

                    Os = os,
                    Cpu = cpu,
                    CpuCores = cpuCores,
                    CpuLogicalCores = cpuLogicalCores,
                    CpuAddressWidth = cpuAddressWidth,
                    CpuMaxClockSpeed = cpuMaxClockSpeed,
                    RamMegabytes = ramMegabytes,
                    RamSpeed = ramSpeed
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Returns the whole AdminGetServerStatusOutput. serverUnixTimeUtc is passed through as a
        /// long and no clock is read here, so the caller supplies the time. runningRooms and
        /// usedResources are set as the same list objects, not copies.
        /// </summary>
        public PlayerIOChannel.AdminGetServerStatusOutput ServerHeartbeat(
            string serverId, int appDomains, int serverTypes, int machineCPU, int processCPU, int memoryUsage, int avaliableMemory, int freeMemory, List<PlayerIOChannel.AdminGetServerStatusInputRoom> runningRooms, List<PlayerIOChannel.AdminGetServerStatusInputUsedResource> usedResources,
            uint aPIRequests, uint aPIRequestsError, uint aPIRequestsFailed, uint aPIRequestsExecuting, uint aPIRequestsQueued, uint aPIRequestsTime,
            long serverUnixTimeUtc)
        {
            // Parameters starting with aPI fill the fields starting with APIRequests one to one,
            // so each of the six uint counters lands in the field of the same name.
            return Call<PlayerIOChannel.AdminGetServerStatusInput, PlayerIOChannel.AdminGetServerStatusOutput, PlayerIOError>(
                510,
                new PlayerIOChannel.AdminGetServerStatusInput()
                {
                    ServerId = serverId,
                    AppDomains = appDomains,
                    ServerTypes = serverTypes,
                    MachineCPU = machineCPU,
                    ProcessCPU = processCPU,
                    MemoryUsage = memoryUsage, 
                    AvaliableMemory = avaliableMemory,
                    FreeMemory = freeMemory,

                    RunningRooms = runningRooms,
                    UsedResources = usedResources,

                    APIRequests = aPIRequests,
                    APIRequestsError = aPIRequestsError,
                    APIRequestsFailed = aPIRequestsFailed,
                    APIRequestsExecuting = aPIRequestsExecuting,
                    APIRequestsQueued = aPIRequestsQueued,
                    APIRequestsTime = aPIRequestsTime,
                    ServerUnixTimeUtc = serverUnixTimeUtc,
                }
            );
        }

        /// <summary>
        /// Builds its message separately from the returning form with the same 510 and all
        /// seventeen fields, so the two initializers must be kept in step.
        /// </summary>
        public void ServerHeartbeat(
            string serverId, int appDomains, int serverTypes, int machineCPU, int processCPU, int memoryUsage, int avaliableMemory, int freeMemory, List<PlayerIOChannel.AdminGetServerStatusInputRoom> runningRooms, List<PlayerIOChannel.AdminGetServerStatusInputUsedResource> usedResources,
            uint aPIRequests, uint aPIRequestsError, uint aPIRequestsFailed, uint aPIRequestsExecuting, uint aPIRequestsQueued, uint aPIRequestsTime,
            long serverUnixTimeUtc,
            Callback<PlayerIOChannel.AdminGetServerStatusOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.AdminGetServerStatusInput, PlayerIOChannel.AdminGetServerStatusOutput, PlayerIOError>(
                510,
                new PlayerIOChannel.AdminGetServerStatusInput()
                {
                    ServerId = serverId,
                    AppDomains = appDomains,
                    ServerTypes = serverTypes,
                    MachineCPU = machineCPU,
                    ProcessCPU = processCPU,
                    MemoryUsage = memoryUsage, 
                    AvaliableMemory = avaliableMemory,
                    FreeMemory = freeMemory,

                    RunningRooms = runningRooms,
                    UsedResources = usedResources,

                    APIRequests = aPIRequests,
                    APIRequestsError = aPIRequestsError,
                    APIRequestsFailed = aPIRequestsFailed,
                    APIRequestsExecuting = aPIRequestsExecuting,
                    APIRequestsQueued = aPIRequestsQueued,
                    APIRequestsTime = aPIRequestsTime,
                    ServerUnixTimeUtc = serverUnixTimeUtc,
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Returns only the FileUrls list from the reply, not the response message.
        /// </summary>
        public List<string> GetGameAssemblyUrl(
            string clusterAccessKey,
            string gameCodeId, string machineId)
        {
            // Sent under 513 with three strings as an AdminGetServerDeploymentInput; of the reply,
            // only FileUrls is handed back.
            var getGameAssemblyUrlResponse = Call<PlayerIOChannel.AdminGetServerDeploymentInput, PlayerIOChannel.AdminGetServerDeploymentOutput, PlayerIOError>(
                513,
                new PlayerIOChannel.AdminGetServerDeploymentInput()
                {
                    ClusterAccessKey = clusterAccessKey, 
                    GameCodeId = gameCodeId, 
                    MachineId = machineId
                }
            );
            // A null FileUrls in the reply is returned as null; there is no fallback to an empty
            // list.
            return getGameAssemblyUrlResponse.FileUrls;
        }

        public void GetGameAssemblyUrl(
            string clusterAccessKey,
            string gameCodeId, string machineId,
            Callback<List<string>> onSuccess, Callback<PlayerIOError> onError)
        {
            // The callback form unwraps the same FileUrls field. A null onSuccess is passed on as
            // null, so no wrapper calls it.
            Call<PlayerIOChannel.AdminGetServerDeploymentInput, PlayerIOChannel.AdminGetServerDeploymentOutput, PlayerIOError>(
                513,
                new PlayerIOChannel.AdminGetServerDeploymentInput()
                {
                    ClusterAccessKey = clusterAccessKey, 
                    GameCodeId = gameCodeId, 
                    MachineId = machineId
                }
            , onSuccess == null ? null : new Callback<PlayerIOChannel.AdminGetServerDeploymentOutput>((success) =>
            {
                // Runs only when Call reports success. onError is given to Call without a wrapper,
                // so failures never pass through this lambda.
                onSuccess(success.FileUrls);
            }), onError);
        }
    }
}
