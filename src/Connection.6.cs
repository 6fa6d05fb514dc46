using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class identifier105
    {
        /// <summary>
        /// Joins a cluster under method id 504. The ports list and machine details are assigned
        /// unchanged. The hardware figures are uint, so a caller holding them as int has to cast
        /// them.
        /// </summary>
        public Internal.PlayerIOServerEndpoint.ServerEndpointJoinClusterResponse JoinCluster(
            string clusterAccessKey, bool isDevelopmentServer, List<int> ports,
            string machineName, string version, string machineId,
            string os, string cpu, uint cpuCores, uint cpuLogicalCores, uint cpuAddressWidth, uint cpuMaxClockSpeed, uint ramMegabytes, uint ramSpeed)
        {
            var serverEndpointJoinClusterResponse = Call<Internal.PlayerIOServerEndpoint.ServerEndpointJoinClusterRequest, Internal.PlayerIOServerEndpoint.ServerEndpointJoinClusterResponse, PlayerIOError>(
                504,
                new Internal.PlayerIOServerEndpoint.ServerEndpointJoinClusterRequest()
                {
                    clusterAccessKey = clusterAccessKey,
                    isDevelopmentServer = isDevelopmentServer,
                    ports = ports,
                    machineName = machineName, 
                    version = version, 
                    machineId = machineId,

                    os = os,
                    cpu = cpu,
                    cpuCores = cpuCores,
                    cpuLogicalCores = cpuLogicalCores,
                    cpuAddressWidth = cpuAddressWidth,
                    cpuMaxClockSpeed = cpuMaxClockSpeed,
                    ramMegabytes = ramMegabytes,
                    ramSpeed = ramSpeed
                }
            );
            return serverEndpointJoinClusterResponse;
        }

        /// <summary>
        /// Callback form of the cluster join. Its message must list the same fields as the blocking
        /// overload, or the two would register different data.
        /// </summary>
        public void JoinCluster(
            string clusterAccessKey, bool isDevelopmentServer, List<int> ports,
            string machineName, string version, string machineId,
            string os, string cpu, uint cpuCores, uint cpuLogicalCores, uint cpuAddressWidth, uint cpuMaxClockSpeed, uint ramMegabytes, uint ramSpeed,
            Callback<Internal.PlayerIOServerEndpoint.ServerEndpointJoinClusterResponse> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<Internal.PlayerIOServerEndpoint.ServerEndpointJoinClusterRequest, Internal.PlayerIOServerEndpoint.ServerEndpointJoinClusterResponse, PlayerIOError>(
                504,
                new Internal.PlayerIOServerEndpoint.ServerEndpointJoinClusterRequest()
                {
                    clusterAccessKey = clusterAccessKey,
                    isDevelopmentServer = isDevelopmentServer,
                    ports = ports,
                    machineName = machineName, 
                    version = version, 
                    machineId = machineId,

                    os = os,
                    cpu = cpu,
                    cpuCores = cpuCores,
                    cpuLogicalCores = cpuLogicalCores,
                    cpuAddressWidth = cpuAddressWidth,
                    cpuMaxClockSpeed = cpuMaxClockSpeed,
                    ramMegabytes = ramMegabytes,
                    ramSpeed = ramSpeed
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Heartbeat values are copied into the request one to one. The load figures are int, the
        /// API request counters are uint, and serverUnixTimeUtc is a long. Casting a negative int
        /// counter to uint wraps it: for example, (uint)-1 is 4294967295.
        /// </summary>
        public Internal.PlayerIOServerEndpoint.ServerEndpointHeartbeatResponse ServerHeartbeat(
            string serverId, int appDomains, int serverTypes, int machineCPU, int processCPU, int memoryUsage, int avaliableMemory, int freeMemory, List<Internal.PlayerIOServerEndpoint.ServerEndpointRunningRoom> runningRooms, List<Internal.PlayerIOServerEndpoint.ServerEndpointUsedResource> usedResources,
            uint aPIRequests, uint aPIRequestsError, uint aPIRequestsFailed, uint aPIRequestsExecuting, uint aPIRequestsQueued, uint aPIRequestsTime,
            long serverUnixTimeUtc)
        {
            // The field avaliableMemory has to match the request class's spelling, so renaming
            // only one side breaks compilation.
            var serverEndpointHeartbeatResponse = Call<Internal.PlayerIOServerEndpoint.ServerEndpointHeartbeatRequest, Internal.PlayerIOServerEndpoint.ServerEndpointHeartbeatResponse, PlayerIOError>(
                510,
                new Internal.PlayerIOServerEndpoint.ServerEndpointHeartbeatRequest()
                {
                    serverId = serverId,
                    appDomains = appDomains,
                    serverTypes = serverTypes,
                    machineCPU = machineCPU,
                    processCPU = processCPU,
                    memoryUsage = memoryUsage, 
                    avaliableMemory = avaliableMemory,
                    freeMemory = freeMemory,

                    runningRooms = runningRooms,
                    usedResources = usedResources,

                    aPIRequests = aPIRequests,
                    aPIRequestsError = aPIRequestsError,
                    aPIRequestsFailed = aPIRequestsFailed,
                    aPIRequestsExecuting = aPIRequestsExecuting,
                    aPIRequestsQueued = aPIRequestsQueued,
                    aPIRequestsTime = aPIRequestsTime,
                    serverUnixTimeUtc = serverUnixTimeUtc,
                }
            );
            return serverEndpointHeartbeatResponse;
        }

        public void ServerHeartbeat(
            string serverId, int appDomains, int serverTypes, int machineCPU, int processCPU, int memoryUsage, int avaliableMemory, int freeMemory, List<Internal.PlayerIOServerEndpoint.ServerEndpointRunningRoom> runningRooms, List<Internal.PlayerIOServerEndpoint.ServerEndpointUsedResource> usedResources,
            uint aPIRequests, uint aPIRequestsError, uint aPIRequestsFailed, uint aPIRequestsExecuting, uint aPIRequestsQueued, uint aPIRequestsTime,
            long serverUnixTimeUtc,
            Callback<Internal.PlayerIOServerEndpoint.ServerEndpointHeartbeatResponse> onSuccess, Callback<PlayerIOError> onError)
        {
            // The heartbeat uses the same id, 510, and the same fields as the blocking overload.
            // The full response is passed to onSuccess.
            Call<Internal.PlayerIOServerEndpoint.ServerEndpointHeartbeatRequest, Internal.PlayerIOServerEndpoint.ServerEndpointHeartbeatResponse, PlayerIOError>(
                510,
                new Internal.PlayerIOServerEndpoint.ServerEndpointHeartbeatRequest()
                {
                    serverId = serverId,
                    appDomains = appDomains,
                    serverTypes = serverTypes,
                    machineCPU = machineCPU,
                    processCPU = processCPU,
                    memoryUsage = memoryUsage, 
                    avaliableMemory = avaliableMemory,
                    freeMemory = freeMemory,

                    runningRooms = runningRooms,
                    usedResources = usedResources,

                    aPIRequests = aPIRequests,
                    aPIRequestsError = aPIRequestsError,
                    aPIRequestsFailed = aPIRequestsFailed,
                    aPIRequestsExecuting = aPIRequestsExecuting,
                    aPIRequestsQueued = aPIRequestsQueued,
                    aPIRequestsTime = aPIRequestsTime,
                    serverUnixTimeUtc = serverUnixTimeUtc,
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Returns only the urls list from the reply, not the response message.
        /// </summary>
        public List<string> GetGameAssemblyUrl(
            string clusterAccessKey,
            string gameCodeId, string machineId)
        {
            var getGameAssemblyUrlResponse = Call<Internal.PlayerIOServerEndpoint.GetGameAssemblyUrlRequest, Internal.PlayerIOServerEndpoint.GetGameAssemblyUrlResponse, PlayerIOError>(
                513,
                new Internal.PlayerIOServerEndpoint.GetGameAssemblyUrlRequest()
                {
                    clusterAccessKey = clusterAccessKey, 
                    gameCodeId = gameCodeId, 
                    machineId = machineId
                }
            );
            return getGameAssemblyUrlResponse.urls;
        }

        public void GetGameAssemblyUrl(
            string clusterAccessKey,
            string gameCodeId, string machineId,
            Callback<List<string>> onSuccess, Callback<PlayerIOError> onError)
        {
            // The callback form unwraps the same urls field. A null onSuccess is passed on as
            // null, so no wrapper calls it.
            Call<Internal.PlayerIOServerEndpoint.GetGameAssemblyUrlRequest, Internal.PlayerIOServerEndpoint.GetGameAssemblyUrlResponse, PlayerIOError>(
                513,
                new Internal.PlayerIOServerEndpoint.GetGameAssemblyUrlRequest()
                {
                    clusterAccessKey = clusterAccessKey, 
                    gameCodeId = gameCodeId, 
                    machineId = machineId
                }
            , onSuccess == null ? null : new Callback<Internal.PlayerIOServerEndpoint.GetGameAssemblyUrlResponse>((success) =>
            {
                onSuccess(success.urls);
            }), onError);
        }
    }
}
