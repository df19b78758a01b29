namespace Zalrotor.LogicAnalyzer.TpiNet
{
/// <summary>
/// Process-wide clipboard held in static fields; every plug-in in the AppDomain shares one Data
/// array.
/// </summary>
public class TpiNetClipboard
{
	private static object[] s_clipboardData;
	private static TpiNetClipboard s_instance ;

	static TpiNetClipboard()
	{
		s_clipboardData = null;
		s_instance = new TpiNetClipboard();
	}

	//This class implements the singleton pattern. so its constructor has to be private.
	private TpiNetClipboard(){}
	/// <summary>
	/// Holds the array reference, not a copy, so changes a caller makes to the array show up for
	/// every reader.
	/// </summary>
	public static object[] Data
	{
		set { s_clipboardData = value ; }
		get {return s_clipboardData;}
	}
	
	public static TpiNetClipboard Instance
	{
		get
		{
			return s_instance;
		}

	}

}
}
