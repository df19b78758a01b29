using System ;
using System.Windows.Forms ;

namespace Zalrotor.LogicAnalyzer.TpiNet
{
/// <summary>
/// Form that raises an event after each of its window operations, so a frame can monitor them.
/// </summary>
public class TlaForm : System.Windows.Forms.Form
{
	protected int m_id;
	protected string m_helpFile ;
	protected string m_helpTopicFileName; 

	/// <summary>
	/// Which of HelpID or HelpTopicFileName applies is chosen by this value; it defaults to ByID.
	/// </summary>
	protected HelpSpecification m_HelpSpecification;

	public enum HelpSpecification
	{
		ByID,
		ByTopicName

	}

	public string HelpTopicFileName
	{
		get{return m_helpTopicFileName; }
		set{m_helpTopicFileName = value;}
	}
	public HelpSpecification SpecifyHelp
	{
		get{return m_HelpSpecification; }
		set{m_HelpSpecification = value;}
	}

	#region Frame and TLA Monitor event interfaces
	// Allow monitor of event calls

	// Called whenever form activated by code
	public event System.EventHandler ActivateCalled;

	// Called where ever form brought to front
	public event System.EventHandler BringToFrontCalled;

	// Called where ever form hidden
	public event System.EventHandler HideCalled;

	// Called where ever form sent to back
	public event System.EventHandler SendToBackCalled;

	// Called when form shown
	public event System.EventHandler ShowCalled;

	// Called when this form's window state set via code
	public event System.EventHandler WindowStateSet;

	#endregion

	// Override this method if you need to 
	// bring each content window to the front.
	//
	public virtual void ActivateWindowContents()
	{
		// Perform the action for the contents
		// of each window in your framework.
		//
	}

	/// <summary>
	/// Hides, not overrides, the base property: the event fires only when the setter is reached
	/// through a TlaForm reference, never through a plain Form reference.
	/// </summary>
	public new System.Windows.Forms.FormWindowState WindowState
	{
		get { return base.WindowState; }
		set 
		{
			// Call the base class, then
			// call the event 
			base.WindowState = value;

			// If we get here the window state was accepted.
			// Since we want to notify of any window state changes,
			// call the registered event handlers now.
			//
			if ( WindowStateSet != null )
			{
				// Raised after the base setter returns, so handlers see the new state; if the base
				// throws, no event is raised.
				WindowStateSet ( this, System.EventArgs.Empty ) ;
			}
		}
	}

	/// <summary>
	/// As with every member declared with new here, calls through a Form reference run the base
	/// method without raising the event.
	/// </summary>
	public new void Activate ()
	{
		// Call the base class, then
		// call the event 
		base.Activate () ;

		if ( ActivateCalled != null )
		{
			ActivateCalled ( this, System.EventArgs.Empty ) ;
		}
	}

	public new void BringToFront ()
	{
		// Call the base class, then
		// call the event 
		base.BringToFront () ;

		if ( BringToFrontCalled != null )
		{
			BringToFrontCalled ( this, System.EventArgs.Empty ) ;
		}
	}

	public new void Hide ()
	{
		// Call the base class, then
		// call the event 
		base.Hide () ;

		if ( HideCalled != null )
		{
			HideCalled ( this, System.EventArgs.Empty ) ;
		}
	}

	public new void SendToBack ()
	{
		// Call the base class, then
		// call the event 
		base.SendToBack () ;

		if ( SendToBackCalled != null )
		{
			SendToBackCalled ( this, System.EventArgs.Empty ) ;
		}
	}

	public new void Show ()
	{
		// Call the base class, then
		// call the event 
		base.Show () ;
		// The event fires after base.Show, so handlers can rely on the form already being shown.
		if ( ShowCalled != null )
		{
			ShowCalled ( this, System.EventArgs.Empty ) ;
		}
	}

	// Use this function to 'avoid' the event handling otherwise
	// executed by the WindowState accessor.
	//
	public void SetStateWithoutEvent ( FormWindowState state )
	{
		// Writes the base property directly, so WindowStateSet is never raised.
		base.WindowState = state ;
	}

	public int HelpID
	{
		set { m_id = value ;} 

		get { return m_id ;}
	}

	public string HelpFile
	{
		set { m_helpFile = value;} 
		get { return m_helpFile;}
	}

}
}
