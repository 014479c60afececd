/*
 * Hosts the FormView ActiveX control in Windows Forms and republishes its four _IFormViewEvents
 * calls as .NET events. AxHost drives the lifecycle. AttachInterfaces stores the created control
 * in ocx, CreateSink uses that ocx to connect a multicaster to the control's event connection
 * point, and DetachSink drops that connection. Each internal Raise method passes a sender and an
 * event object to whatever handlers are subscribed at that moment.
 */
using System;
using System.Windows.Forms;
using MediumWeightVisualsLib;

namespace AxMediumWeightVisualsLib 
{
	/// <summary>
	/// Windows Forms wrapper of the FormView ActiveX control. The control's _IFormViewEvents calls
	/// reach AxFormViewEventMulticaster, which raises them here as .NET events.
	/// </summary>
	[AxHost.Clsid("{0DCA7928-EC4F-4714-9985-E0F827330607}")]
	public class AxFormView : AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces runs. CreateSink reads it, so the connection can only be
		/// made after it is set.
		/// </summary>
		private FormView ocx;

		/// <summary>
		/// Created in CreateSink with a back reference to this host, so the multicaster can call
		/// the internal Raise methods.
		/// </summary>
		private AxFormViewEventMulticaster eventMulticaster;

		/// <summary>
		/// Non-null only while the multicaster is connected. DetachSink clears it, so a second
		/// detach skips the disconnect.
		/// </summary>
		private AxHost.ConnectionPointCookie cookie;

		/// <summary>
		/// The string form of the same CLSID as the attribute above; both must name the same
		/// control.
		/// </summary>
		public AxFormView() : base("0DCA7928-EC4F-4714-9985-E0F827330607")
		{
		}

		public event _IFormViewEvents_AddingCommandEventHandler AddingCommand;

		public event _IFormViewEvents_ClosingLibraryEventHandler ClosingLibrary;

		public event _IFormViewEvents_SettingPageZonesEventHandler SettingPageZones;

		public event _IFormViewEvents_ApplyingTemplateEventHandler ApplyingTemplate;

		/// <summary>
		/// The cookie joins the multicaster to ocx for the _IFormViewEvents interface, and it is
		/// the only handle DetachSink has for undoing that later.
		/// </summary>
		protected override void CreateSink()
		{
			eventMulticaster=new AxFormViewEventMulticaster(this);
			cookie=new AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(_IFormViewEvents));
		}

		protected override void DetachSink()
		{
			if (cookie!=null)
			{
				cookie.Disconnect();
				cookie=null;
			}
		}

		protected override void AttachInterfaces()
		{
			ocx=(FormView)GetOcx();
		}

		/// <summary>
		/// With several subscribers, each handler receives the same e object in turn, so a cancel
		/// set by one handler is visible to the next.
		/// </summary>
		internal void RaiseOnAddingCommand(object sender, _IFormViewEvents_AddingCommandEvent e)
		{
			if (AddingCommand!=null)
			{
				AddingCommand(sender, e);
			}
		}

		internal void RaiseOnClosingLibrary(object sender, _IFormViewEvents_ClosingLibraryEvent e)
		{
			if (ClosingLibrary!=null)
			{
				ClosingLibrary(sender, e);
			}
		}

		internal void RaiseOnSettingPageZones(object sender, _IFormViewEvents_SettingPageZonesEvent e)
		{
			if (SettingPageZones!=null)
			{
				SettingPageZones(sender, e);
			}
		}

		internal void RaiseOnApplyingTemplate(object sender, _IFormViewEvents_ApplyingTemplateEvent e)
		{
			if (ApplyingTemplate!=null)
			{
				ApplyingTemplate(sender, e);
			}
		}
	}

	/// <summary>
	/// Inside AxMediumWeightVisualsLib this name binds to the delegate declared here, not to a
	/// same-named type brought in by the using of MediumWeightVisualsLib.
	/// </summary>
	public delegate void _IFormViewEvents_AddingCommandEventHandler(object sender, _IFormViewEvents_AddingCommandEvent e);

	/// <summary>
	/// The fields are public and writable so a handler can change them on the instance it receives.
	/// The constructor only copies the two values.
	/// </summary>
	public class _IFormViewEvents_AddingCommandEvent
	{
		public FORMVIEWCOMMAND command;
		public bool cancel;

		public _IFormViewEvents_AddingCommandEvent(FORMVIEWCOMMAND command, bool cancel)
		{
			this.command=command;
			this.cancel=cancel;
		}
	}

	public delegate void _IFormViewEvents_ClosingLibraryEventHandler(object sender, _IFormViewEvents_ClosingLibraryEvent e);

	public class _IFormViewEvents_ClosingLibraryEvent
	{
		public int uniqueID;
		public bool cancel;

		public _IFormViewEvents_ClosingLibraryEvent(int uniqueID, bool cancel)
		{
			this.uniqueID=uniqueID;
			this.cancel=cancel;
		}
	}

	public delegate void _IFormViewEvents_SettingPageZonesEventHandler(object sender, _IFormViewEvents_SettingPageZonesEvent e);

	public class _IFormViewEvents_SettingPageZonesEvent
	{
		public int pageUniqueID;
		public bool cancel;

		public _IFormViewEvents_SettingPageZonesEvent(int pageUniqueID, bool cancel)
		{
			this.pageUniqueID=pageUniqueID;
			this.cancel=cancel;
		}
	}

	public delegate void _IFormViewEvents_ApplyingTemplateEventHandler(object sender, _IFormViewEvents_ApplyingTemplateEvent e);

	public class _IFormViewEvents_ApplyingTemplateEvent
	{
		public int pageUniqueID;
		public bool cancel;

		public _IFormViewEvents_ApplyingTemplateEvent(int pageUniqueID, bool cancel)
		{
			this.pageUniqueID=pageUniqueID;
			this.cancel=cancel;
		}
	}
}
