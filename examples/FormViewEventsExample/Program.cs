using System;
using System.Runtime.InteropServices;
using MediumWeightVisualsLib;

namespace FormViewEventsExample
{
	/// <summary>
	/// Does the runtime's part of formView.AddingCommand += handler on a stand-in FormView: the
	/// provider named by _IFormViewEvents_Event's ComEventInterface advises a sink for the handler,
	/// and the stand-in raises AddingCommand through the advised sinks as the control would.
	/// </summary>
	static class Program
	{
		static void Main()
		{
			MediumWeightVisuals.Control formView = new MediumWeightVisuals.Control(typeof(FormViewClass));
			ComEventInterfaceAttribute events = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
				typeof(_IFormViewEvents_Event), typeof(ComEventInterfaceAttribute));
			_IFormViewEvents_Event provider = (_IFormViewEvents_Event)Activator.CreateInstance(events.EventProvider, formView);

			_IFormViewEvents_AddingCommandEventHandler handler =
				delegate(FORMVIEWCOMMAND Command, ref bool Cancel) { Cancel = Command == FORMVIEWCOMMAND.FORMVIEW_CMD_SAVE; };
			provider.add_AddingCommand(handler);
			Raise(formView, FORMVIEWCOMMAND.FORMVIEW_CMD_OPEN);
			Raise(formView, FORMVIEWCOMMAND.FORMVIEW_CMD_SAVE);

			provider.remove_AddingCommand(handler);
			Raise(formView, FORMVIEWCOMMAND.FORMVIEW_CMD_SAVE);
		}

		/// <summary>
		/// Calls AddingCommand on every sink advised on the stand-in's _IFormViewEvents point and
		/// prints the Cancel that came back.
		/// </summary>
		static void Raise(MediumWeightVisuals.Control formView, FORMVIEWCOMMAND command)
		{
			foreach (_IFormViewEvents sink in formView.Sinks(typeof(_IFormViewEvents)))
			{
				bool cancel = false;
				sink.AddingCommand(command, ref cancel);
				Console.WriteLine(command + ": Cancel=" + cancel);
			}
		}
	}
}
