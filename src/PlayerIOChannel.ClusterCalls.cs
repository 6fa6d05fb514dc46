using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class PlayerIOChannel
    {
        /// <summary>
        /// Joins a cluster under method id 504. The ports list and machine details are assigned
        /// unchanged. The hardware figures are uint, so a caller holding them as int has to cast
        /// them.
        /// </summary>
        public PlayerIOChannel.identifier650 JoinCluster(
            string clusterAccessKey, bool isDevelopmentServer, List<int> ports,
            string machineName, string version, string machineId,
            string os, string cpu, uint cpuCores, uint cpuLogicalCores, uint cpuAddressWidth, uint cpuMaxClockSpeed, uint ramMegabytes, uint ramSpeed)
        {
            return Call<PlayerIOChannel.identifier635, PlayerIOChannel.identifier650, PlayerIOError>(
                504,
                new PlayerIOChannel.identifier635()
                {
                    identifier636 = clusterAccessKey,
                    identifier637 = isDevelopmentServer,
                    identifier638 = ports,
                    identifier639 = machineName, 
                    identifier640 = version, 
                    identifier641 = machineId,

                    identifier642 = os,
                    identifier643 = cpu,
                    identifier644 = cpuCores,
                    identifier645 = cpuLogicalCores,
                    identifier646 = cpuAddressWidth,
                    identifier647 = cpuMaxClockSpeed,
                    identifier648 = ramMegabytes,
                    identifier649 = ramSpeed
                }
            );
        }

        /// <summary>
        /// Callback form of the cluster join. Its message must list the same fields as the blocking
        /// overload, or the two would register different data.
        /// </summary>
        public void JoinCluster(
            string clusterAccessKey, bool isDevelopmentServer, List<int> ports,
            string machineName, string version, string machineId,
            string os, string cpu, uint cpuCores, uint cpuLogicalCores, uint cpuAddressWidth, uint cpuMaxClockSpeed, uint ramMegabytes, uint ramSpeed,
            Callback<PlayerIOChannel.identifier650> onSuccess, Callback<PlayerIOError> onError)
        {
            Call<PlayerIOChannel.identifier635, PlayerIOChannel.identifier650, PlayerIOError>(
                504,
                new PlayerIOChannel.identifier635()
                {
                    identifier636 = clusterAccessKey,
                    identifier637 = isDevelopmentServer,
                    identifier638 = ports,
                    identifier639 = machineName, 
                    identifier640 = version, 
                    identifier641 = machineId,

                    identifier642 = os,
                    identifier643 = cpu,
                    identifier644 = cpuCores,
                    identifier645 = cpuLogicalCores,
                    identifier646 = cpuAddressWidth,
                    identifier647 = cpuMaxClockSpeed,
                    identifier648 = ramMegabytes,
                    identifier649 = ramSpeed
                },
                onSuccess, onError
            );
        }

        /// <summary>
        /// Heartbeat values are copied into the request one to one. The load figures are int, the
        /// API request counters are uint, and serverUnixTimeUtc is a long. Casting a negative int
        /// counter to uint wraps it: for example, (uint)-1 is 4294967295.
        /// </summary>
        public PlayerIOChannel.AdminGetServerStatusOutput ServerHeartbeat(
            string serverId, int appDomains, int serverTypes, int machineCPU, int processCPU, int memoryUsage, int avaliableMemory, int freeMemory, List<PlayerIOChannel.identifier687> runningRooms, List<PlayerIOChannel.AdminGetServerStatusInputUsedResource> usedResources,
            uint aPIRequests, uint aPIRequestsError, uint aPIRequestsFailed, uint aPIRequestsExecuting, uint aPIRequestsQueued, uint aPIRequestsTime,
            long serverUnixTimeUtc)
        {
            return Call<PlayerIOChannel.identifier669, PlayerIOChannel.AdminGetServerStatusOutput, PlayerIOError>(
                510,
                new PlayerIOChannel.identifier669()
                {
                    identifier670 = serverId,
                    identifier671 = appDomains,
                    identifier672 = serverTypes,
                    identifier673 = machineCPU,
                    identifier674 = processCPU,
                    identifier675 = memoryUsage, 
                    identifier676 = avaliableMemory,
                    identifier677 = freeMemory,

                    identifier678 = runningRooms,
                    identifier679 = usedResources,

                    identifier680 = aPIRequests,
                    identifier681 = aPIRequestsError,
                    identifier682 = aPIRequestsFailed,
                    identifier683 = aPIRequestsExecuting,
                    identifier684 = aPIRequestsQueued,
                    identifier685 = aPIRequestsTime,
                    identifier686 = serverUnixTimeUtc,
                }
            );
        }

        public void ServerHeartbeat(
            string serverId, int appDomains, int serverTypes, int machineCPU, int processCPU, int memoryUsage, int avaliableMemory, int freeMemory, List<PlayerIOChannel.identifier687> runningRooms, List<PlayerIOChannel.AdminGetServerStatusInputUsedResource> usedResources,
            uint aPIRequests, uint aPIRequestsError, uint aPIRequestsFailed, uint aPIRequestsExecuting, uint aPIRequestsQueued, uint aPIRequestsTime,
            long serverUnixTimeUtc,
            Callback<PlayerIOChannel.AdminGetServerStatusOutput> onSuccess, Callback<PlayerIOError> onError)
        {
            // The heartbeat uses the same id, 510, and the same fields as the blocking overload.
            // The full response is passed to onSuccess.
            Call<PlayerIOChannel.identifier669, PlayerIOChannel.AdminGetServerStatusOutput, PlayerIOError>(
                510,
                new PlayerIOChannel.identifier669()
                {
                    identifier670 = serverId,
                    identifier671 = appDomains,
                    identifier672 = serverTypes,
                    identifier673 = machineCPU,
                    identifier674 = processCPU,
                    identifier675 = memoryUsage, 
                    identifier676 = avaliableMemory,
                    identifier677 = freeMemory,

                    identifier678 = runningRooms,
                    identifier679 = usedResources,

                    identifier680 = aPIRequests,
                    identifier681 = aPIRequestsError,
                    identifier682 = aPIRequestsFailed,
                    identifier683 = aPIRequestsExecuting,
                    identifier684 = aPIRequestsQueued,
                    identifier685 = aPIRequestsTime,
                    identifier686 = serverUnixTimeUtc,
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
            var getGameAssemblyUrlResponse = Call<PlayerIOChannel.AdminGetServerDeploymentInput, PlayerIOChannel.AdminGetServerDeploymentOutput, PlayerIOError>(
                513,
                new PlayerIOChannel.AdminGetServerDeploymentInput()
                {
                    ClusterAccessKey = clusterAccessKey, 
                    GameCodeId = gameCodeId, 
                    MachineId = machineId
                }
            );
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
                onSuccess(success.FileUrls);
            }), onError);
        }
    }
}
