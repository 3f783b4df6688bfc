using System;
using System.Security.Principal;
using System.Security.AccessControl;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Lifetime;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.Remoting.Channels;

namespace WLRemoting
{
    /// <summary>
    /// Marked serializable so an instance can cross a remoting boundary as the data argument of
    /// RemoteEventBase.IHVEvent.
    /// </summary>
    [Serializable]
    public class IHVData
    {
        public uint iMsgId;
        public uint msgLen;
        public Byte[] msgData;
    }

    /// <summary>
    /// Serializable for the same reason, as the single argument of RemoteEventBase.WFDEvent; one
    /// instance carries everything about one event.
    /// </summary>
    [Serializable]
    public class WFDEventData
    {
        public String strID;
        public String strCurrentWPSPin;
        public uint supportedWPSConfigMethods;
        public WFD_EVENT_CATEGORY eCategory;
        public WFD_EVENT_TYPE eType;
        public uint hslNotifCode;
        public uint hslNotifDataSize;
        public Byte[] hslNotifData;
    }

    /// <summary>
    /// Derives from MarshalByRefObject, so a holder of a remote reference calls it through a proxy
    /// and the calls run where the object lives. Each public method forwards its arguments
    /// unchanged to a matching protected abstract handler, so subclasses override only the handlers
    /// while callers see only the public entry points.
    /// </summary>
    public abstract class RemoteEventBase : MarshalByRefObject
    {
        public void AdapterEvent(String strID, ADAPTER_DEVICE_EVENT_TYPE eType)
        {
            HandleAdapterEvent(strID, eType);
        }

        protected abstract void HandleAdapterEvent(String strID, ADAPTER_DEVICE_EVENT_TYPE eType);

        public void ConnectionEvent(String strID, ADAPTER_CONNECTION_EVENT_TYPE eType)
        {
            HandleConnectionEvent(strID, eType);
        }

        protected abstract void HandleConnectionEvent(String strID, ADAPTER_CONNECTION_EVENT_TYPE eType);

        public void ErrorEvent(String strID, ERROR_EVENT_TYPE eType)
        {
            HandleErrorEvent(strID, eType);
        }

        protected abstract void HandleErrorEvent(String strID, ERROR_EVENT_TYPE eType);

        public void ScanEvent(SCAN_EVENT_TYPE eType)
        {
            HandleScanEvent(eType);
        }

        protected abstract void HandleScanEvent(SCAN_EVENT_TYPE eType);

        public void InformationEvent(INFORMATION_EVENT_TYPE eType)
        {
            HandleInformationEvent(eType);
        }

        protected abstract void HandleInformationEvent(INFORMATION_EVENT_TYPE eType);

        public void ConnectionMgrEvent(String strID, CONNECTION_MANAGER_EVENT_TYPE eType)
        {
            HandleConnectionMgrEvent(strID, eType);
        }

        protected abstract void HandleConnectionMgrEvent(String strID, CONNECTION_MANAGER_EVENT_TYPE eType);

        /// <summary>
        /// No null check happens here, so the handler receives pIHVData as given, null included.
        /// </summary>
        public void IHVEvent(IHVData pIHVData, IHV_EVENT_TYPE eType)
        {
            HandleIHVEvent(pIHVData, eType);
        }

        protected abstract void HandleIHVEvent(IHVData pIHVData, IHV_EVENT_TYPE eType);

        /// <summary>
        /// Unlike the other events, category and type arrive inside the data object rather than as
        /// separate arguments.
        /// </summary>
        public void WFDEvent(WFDEventData pWFDEventData)
        {
            HandleWFDEvent(pWFDEventData);
        }

        protected abstract void HandleWFDEvent(WFDEventData pWFDEventData);
    }
}
