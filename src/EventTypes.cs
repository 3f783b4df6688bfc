namespace WLRemoting
{
	/// <summary>
	/// The event-type enums that the delegates, RemoteEventBase and RemoteEventMgr pass. Their values
	/// travel as numbers; the service that raises the events defines what each number means.
	/// </summary>
	public enum ADAPTER_DEVICE_EVENT_TYPE
	{
	}

	public enum ADAPTER_CONNECTION_EVENT_TYPE
	{
	}

	public enum ERROR_EVENT_TYPE
	{
	}

	public enum SCAN_EVENT_TYPE
	{
	}

	public enum INFORMATION_EVENT_TYPE
	{
	}

	public enum CONNECTION_MANAGER_EVENT_TYPE
	{
	}

	public enum IHV_EVENT_TYPE
	{
	}

	public enum WFD_EVENT_CATEGORY
	{
	}

	public enum WFD_EVENT_TYPE
	{
	}
}
