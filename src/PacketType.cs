/*
 * Lists packet type codes with explicit values, so declaration order does not matter and each
 * member casts to its own number; every value fits in one byte.
 */
namespace SolvaVex
{
    internal enum PacketType
    {
        ErrorMessageFromDest = 2,
        PingCommand = 89,
        SetSpeed = 90,
        /// <summary>
        /// Same number as GlobalVariable.OnlineMonitoring, 0x82.
        /// </summary>
        OnlineMonitoring = 130,
        NumberOfFaultAvailable = 114,
        DownloadFaultData = 115,
        ClearFaultTrace = 116,
        SetRTCParameters = 117,
        GetRTCParameters = 118,
        OnDemandParameter = 119,
        SetConfigurationData = 120,


        MotorStatus = 131,
        MotorCommand = 132,
        EnergyMonitoring = 133,

        NumberOfRecordAvailable = 134,
        DownloadRecordData = 135,
        ClearCriticalParamData = 136,

        EnergyDaysCount = 137,
        EnergyData = 138,
        ClearEnergyData = 139,
        ClearTotalAccoumEnergyData = 140,

    }
}
