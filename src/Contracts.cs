/*
 * Declares the callback delegate types and the interfaces through which code can query and control
 * network adapters and a server-side application object. IAdapterObject holds the members common
 * to every adapter, and IVirtualWlAdapterObject and IWlAdapterObject both extend it, so either
 * kind of adapter can be handled through the base interface. IServerAppObject.GetAdapterObjects is
 * where a caller gets adapter objects from. Results come back as int, uint, string, byte arrays,
 * untyped ArrayLists or the namespace's own data types, and most yes/no queries return int rather
 * than bool.
 */
namespace WLRemoting {
/// <summary>
/// The four delegates here share the shape (string, enum) and differ only in the enum type. A
/// handler written for one kind of event therefore will not bind to another kind without a compile
/// error.
/// </summary>
public delegate void AdapterEventDelegate(string strID, ADAPTER_DEVICE_EVENT_TYPE eType);

public delegate void ConnectionEventDelegate(string strID, ADAPTER_CONNECTION_EVENT_TYPE eType);

public delegate void ConnectionMgrEventDelegate(string strID, CONNECTION_MANAGER_EVENT_TYPE eType);

public delegate void ErrorEventDelegate(string strID, ERROR_EVENT_TYPE eType);

/// <summary>
/// Members shared by every adapter. Both derived interfaces also declare some members of their own
/// with the same name, such as GetRadioState, IsRadioEnabled, IsPhyTypeN, GetChannels and
/// GetWlCustomScanResults.
/// </summary>
public interface IAdapterObject
{
    string GetID();
    string GetDescription();
    Hover GetHover();
    string GetClientIPAddress();
    DriverFileProperty GetDriverFileProperty();
    int GetAdapterType();
    string GetInterfaceName();
    /// <summary>
    /// These link checks return int, so callers test the value rather than use it directly as a
    /// bool.
    /// </summary>
    int IsLinkUp();
    int IsEthernetLinkUp();
    int IsWirelessLinkUp();
    void CMInitialized(int bInitialized);
    void CMPolicyChange(int iChange);
    /// <summary>
    /// The get and set methods use the same CMCurrentPolicyInfo type, so a caller can read the
    /// object, change it and pass it back.
    /// </summary>
    CMCurrentPolicyInfo CMGetCurrentPolicyInfo();
    void CMSetCurrentPolicyInfo(CMCurrentPolicyInfo pInfo);
    void CMStartConnMgr();
    void CMStopConnMgr();
    void CMConfigurationChanged();
    void CMConnectCurrentRule(int bConnect);
    void CMSetConnectionTimer(int bSet, int bNotify);
    ulong CMGetConnectedTime();
    /// <summary>
    /// CMRefreshUI takes the same string-array type that CMGetChangedContainers returns.
    /// </summary>
    void CMRefreshUI(string[] pArrContainers);
    string[] CMGetChangedContainers();
    int CMShouldRuleBeRun();
    int CMShouldRuleBeRunOptions();
    /// <summary>
    /// Both lists are untyped ArrayLists, so the compiler checks nothing about their elements.
    /// Callers must cast each element, and a wrong type fails only at run time.
    /// </summary>
    int CMShareConnect(System.Collections.ArrayList pConnectList, System.Collections.ArrayList pDisconnectList);
    int CMUIVisible();
}

/// <summary>
/// Unlike the ID-based delegates, this one carries an IHVData payload along with the event type.
/// </summary>
public delegate void IHVEventDelegate(IHVData pIHVData, IHV_EVENT_TYPE eType);

public interface IServerAppObject
{
    /// <summary>
    /// Reading a log and clearing it are separate calls on this interface.
    /// </summary>
    string GetAppLogList();
    void ClearAppLogList();
    string GetDriverLogList();
    void ClearDriverLogList();
    void SetActiveUser(string pstrActiveUser);
    int IsActiveUserSet(string pstrActiveUser);
    /// <summary>
    /// The returned ArrayList has no element type. Each entry must be cast to IAdapterObject or one
    /// of its derived interfaces before use.
    /// </summary>
    System.Collections.ArrayList GetAdapterObjects();
    int IsCurrentUserAnAdmin();
    int IsCurrentUserAdminSet();
    void MWNCPNamespace(int bAdd);
    int DoesMWNCPNamespaceExist();
    int SetTrayIconVisible(int bVisible);
    CMOptionsInfo GetCMOptions();
    void SetCMOptions(CMOptionsInfo pOptions);
    /// <summary>
    /// Takes an adapter name and a disconnect list, the server-side counterpart of
    /// IAdapterObject.CMShareConnect.
    /// </summary>
    int CMShareDisconnect(string pstrAdapterName, System.Collections.ArrayList pDisconnectList);
    int SaveDPTGlobalKey(string pstrKey);
    void RuleEditInProgress(int bIncrement);
    void InstallVirtualDrv();
}

/// <summary>
/// A class that implements both this interface and IWlAdapterObject cannot meet both Disconnect
/// declarations with one method. They return void here and int there, so C# requires an explicit
/// interface implementation for at least one of them. GetRadioState, which returns int in both, can
/// share a single public method.
/// </summary>
public interface IVirtualWlAdapterObject : WLRemoting.IAdapterObject
{
    void StartSoftAP();
    int IsSoftAPOn();
    int IsAutonomousGroupOwner();
    void OpenWPSWindow(string pstrPin);
    void CloseWPSWindow();
    int IsWPSWindowOpen();
    int IsICSAvailable();
    int IsMinetiaICS();
    int IsWFDClient();
    int IsWFDGroupOwner();
    int IsWFDMode();
    void SetConfigurationInfo(P2PConfigurationInfo pInfo);
    int IsRadioEnabled();
    void Disconnect();
    uint GetPeerConnected();
    int IsDHCPOn();
    int IsAP();
    int IsPhyTypeN();
    int IsNModeOn();
    int IsPhysicalAdapterAvailable();
    string[] GetPeerMACAddress();
    uint CustomScan();
    WlCustomScanResults GetWlCustomScanResults();
    int IsP2PEnabled();
    int UpdateWFDLinkConfig();
    void WFDSetSupportedWPSConfigMethods(uint wpsConfigMethods);
    uint WFDGetSupportedWPSConfigMethods();
    void WFDSetSelectedWPSConfigMethod(uint wpsConfigMethod);
    uint WFDGetSelectedWPSConfigMethod();
    void WFDPushButton();
    void WFDSetWPSPin(string pstrPin);
    string WFDGetWPSPin();
    /// <summary>
    /// The query data is passed as a byte array plus a separate uint length. Nothing in the
    /// signature makes the two agree, so callers must keep them consistent.
    /// </summary>
    uint P2PDiscover(string pstrDeviceId, int bIsListenOnly, byte[] lpServiceQueryData, uint dwServiceQueryDataLen);
    P2PDiscoverResults GetP2PDiscoverResults();
    P2PDiscoverStatus GetP2PDiscoverStatus();
    int P2PCancelDiscover();
    P2PDiscoverEntry WFDGetDiscoverPeer(byte[] pPeerMacAddr);
    /// <summary>
    /// Peer addresses and the SSID are raw byte arrays, while the channel is passed as a
    /// ChannelClassInfo.
    /// </summary>
    int WFDSendProvisionDiscoveryRequest(uint wpsConfigMethod, int bIsPeerGO, WLRemoting.ChannelClassInfo pChannel, byte[] lpPeerDevAddr, byte[] lpPeerSSID);
    int P2PProcessIncomingConnection(P2PDiscoverEntry pPeer);
    void WFDConnect(string pstrProfile);
    void WFDConnectToDevAddr(WFDConnectPeerEntry pPeer, byte[] pPersistData);
    P2PGOCredentials GetP2PGOCredentials();
    int WFDSetCurrentPersistDataList(System.Collections.ArrayList pPersistDataList);
    /// <summary>
    /// The persist, invite-parameter and invite-response data in these methods are all opaque byte
    /// arrays.
    /// </summary>
    int WFDSendInviteResponse(byte[] pHSLInviteParam, uint response, int bIsGO);
    int WFDInvitedReinvoke(byte[] pInviteRequest, byte[] pPersistData);
    int WFDReinvokePersistGC(byte[] pInviteResponse, byte[] pPersistData);
    int StopP2PAction();
    WLRemoting.Channels GetChannels();
    /// <summary>
    /// Converts a ushort chanspec into a ChannelClassInfo, the same type that SetOperationChannel
    /// accepts.
    /// </summary>
    WLRemoting.ChannelClassInfo GetChannelClassInfoChanspec(ushort chanspec);
    int SetSupportedChannelList(System.Collections.ArrayList pChannelList);
    System.Collections.ArrayList GetSupportedChannelList();
    int SetOperationChannel(WLRemoting.ChannelClassInfo channel);
    System.Collections.ArrayList GetDefaultValidChannelList();
    WLRemoting.VirtualInterfaceInfo GetVirtualInterfaceInfo();
    int GetRadioState();
    /// <summary>
    /// Each control method takes the same handle string, so callers pass one handle value across
    /// the get, release, check and keep-alive calls.
    /// </summary>
    int InterfaceGetControl(string pstrHandle);
    int InterfaceReleaseControl(string pstrHandle);
    int InterfaceIsControlling(string pstrHandle);
    int InterfaceInUse(string pstrHandle);
    int InterfaceKeepAlive(string pstrHandle);
    int P2PDiscoverServiceStart(byte[] pPeerMacAddr, uint dwProtocol, byte[] pSvcQueryData, uint dwServiceQueryDataLen);
    int P2PDiscoverServiceStop(byte[] pPeerMacAddr);
    /// <summary>
    /// Returns a byte array, which is the type that P2PDeregisterService later takes as its service
    /// handle.
    /// </summary>
    byte[] P2PRegisterService(uint dwRegistrationId, uint dwProtocol, byte[] lpServiceQueryData, uint dwServiceQueryDataLen, byte[] lpServiceResponseData, uint dwServiceResponseDataLen);
    int P2PDeregisterService(byte[] phService);
    P2PServiceRespInfo P2PGetRegisteredService(uint dwProtocol, byte[] lpServiceQueryData, uint dwServiceQueryDataLen, uint dwServiceResponseDataBufferLen);
    P2PServiceListInfo P2PRetrievePeerService(byte[] pPeerMacAddr);
    P2PWFDispConfigInfo WDSPRetrievePeerWFDispConfig(byte[] pPeerMacAddr);
    System.Collections.ArrayList WDSPRetrievePeerWFDispSessInfo(byte[] pPeerMacAddr);
    int WDSPSetRtspSessAvl(int bSessAvl);
    void AddPortToWindowsFirewall(uint nPortNumber);
    void RemovePortFromWindowsFirewall(uint nPortNumber);
    /// <summary>
    /// The ioctl and iovar methods come in three forms: a plain form, an Ex form with a uint value,
    /// and an Ex2 form with an input byte buffer and its size. Each takes an int bVirtual as its
    /// first argument.
    /// </summary>
    QueryData QueryIoctl(int bVirtual, uint dwIoctl);
    QueryDataEx QueryIoctlEx(int bVirtual, uint dwIoctl, uint uInputBufferSize);
    int SetIoctl(int bVirtual, uint dwIoctl);
    int SetIoctlEx(int bVirtual, uint dwIoctl, uint dwValue);
    int SetIoctlEx2(int bVirtual, uint dwIoctl, byte[] pInputBuffer, uint uInputBufferSize);
    QueryData QueryIovar(int bVirtual, string pstrName);
    QueryData QueryIovarEx(int bVirtual, string pstrName, uint dwValue);
    QueryDataEx QueryIovarEx2(int bVirtual, string pstrName, uint uInputBufferSize);
    int SetIovar(int bVirtual, string pstrName);
    int SetIovarEx(int bVirtual, string pstrName, uint dwValue);
    int SetIovarEx2(int bVirtual, string pstrName, byte[] pInputBuffer, uint uInputBufferSize);
    /// <summary>
    /// Advanced parameters are read and written as string key/value pairs, with the same bVirtual
    /// first argument.
    /// </summary>
    string GetAdvancedParameter(int bVirtual, string pstrKey);
    int SetAdvancedParameter(int bVirtual, string pstrKey, string pstrValue);
    int ReinitializeAdapter(int bVirtual);
}

/// <summary>
/// Interface for an adapter that offers scanning, radio, power, OID and diagnostic members beyond
/// IAdapterObject.
/// </summary>
public interface IWlAdapterObject : WLRemoting.IAdapterObject
{
    string GetSSID();
    WLRemoting.Statistics GetStatistics();
    int GetSignalStrength();
    int GetRadioState();
    WLRemoting.MacAddress GetClientMacAddress();
    WLRemoting.MacAddress GetAPMacAddress();
    NetworkStatus GetNetworkStatus();
    RevInformation GetRevInfo();
    /// <summary>
    /// Takes subvendor and subdevice as ushort values.
    /// </summary>
    string GetBoardDescription(ushort subvendor, ushort subdevice);
    string GetCountryCode();
    int GetBand();
    WLRemoting.BandList GetBandList();
    string GetBandListString();
    WLRemoting.Channels GetChannels();
    int[] GetValidChannelsList();
    string[] GetPreferredNetworks();
    string GetDumpInfo();
    PreferredNetworkInfo GetPreferredNetworkInfo(string pstrNetwork);
    int IsCCXDiagsEnable(string pstrNetwork);
    int IsCCXDiagsEnableInAdapter();
    int GetPowerManagementMode();
    int SetPowerManagementMode(int powerMgtMode);
    int GetScanSuppress();
    int SetScanSuppress(int scanSuppress);
    int GetMinPowerConsumption();
    int SetMinPowerConsumption(int mpc);
    int Up();
    int Down();
    int SetBand(int band);
    /// <summary>
    /// Both measurement calls take a sample count and return a uint result.
    /// </summary>
    uint GetPhyRxiqest(int numSamples, int antenna);
    uint GetNoiseMeasure(int channelSpec, int wlAntennaMask, int numSamples);
    int IsPhyTypeN();
    int IsIBSS();
    int IsRadioEnabled();
    int IsLOMEnabled();
    int IsRadioChangeLOM();
    /// <summary>
    /// Takes two int arguments and returns a uint, whereas the getters above return int.
    /// </summary>
    uint SetRadioState(int bEnable, int bLOM);
    /// <summary>
    /// The caller supplies the data size along with the oid.
    /// </summary>
    QueryOidData QueryOid(uint oid, uint dataSize);
    uint SetOidDWORD(uint oid, uint inData);
    uint SetOidNVP(string pstrName, uint value);
    uint SetOidNVP2(string pstrName, byte[] pInputBuffer, uint uInputBufferSize);
    uint RunDiagnosticTest(int testNum);
    int Connect(string pstrProfile);
    uint Export(string pstrFile, uint dwFlags);
    uint Import(string pstrFile, uint dwFlags);
    int Disconnect();
    string GetConnectedProfile();
    /// <summary>
    /// Scan and CustomScan each have an overload with an SSID string and one without. C# picks
    /// between them by the number of arguments.
    /// </summary>
    uint Scan(string pstrSSID);
    uint Scan();
    System.Collections.ArrayList GetScanResults();
    uint CustomScan(string pstrSSID);
    uint CustomScan();
    /// <summary>
    /// Takes a channel and a dwell time as ints.
    /// </summary>
    uint CustomScanChannel(int channel, int dwelltime);
    System.Collections.ArrayList GetCustomScanResults();
    WLRemoting.WlCustomScanResults GetWlCustomScanResults();
    uint IHVCtrlTransmit(S64CtrlData ctrlData);
    uint CustomPassiveScan();
    int IsDPTAvailable();
    int IsDPTEnabled();
    WLRemoting.WlDPTListResults GetDPTListResults();
    int SetDPTPassphrase(string strKey);
    int IsCongestionStatsSupported();
    RFCongestion GetCongestion();
    int IsRFDriverChangeChannelSupported();
    int IsRFAPChangeChannelSupported();
    int RFChangeChannel(int channel);
    int RFIDScan();
    int RFIDAbortScan();
    RFIDScanData GetRFIDScanResults();
    int IsRFIDSupported();
    int IsRFIDAutoSupported();
    int RFIDSetMode(int bAuto);
    int IsRFRecommendedChannelSupported();
}

/// <summary>
/// These three delegates carry no ID string, only an event type or an event-data object.
/// </summary>
public delegate void InformationEventDelegate(WLRemoting.INFORMATION_EVENT_TYPE eType);

public delegate void ScanEventDelegate(WLRemoting.SCAN_EVENT_TYPE eType);

public delegate void WFDEventDelegate(WLRemoting.WFDEventData pWFDEventData);

}
