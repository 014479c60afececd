using System;
using System.Runtime.InteropServices.ComTypes;
using AxMediumWeightVisualsLib;
using MediumWeightVisualsLib;

namespace AxFormViewExample
{
	/// <summary>
	/// Handles AddingCommand and ClosingLibrary on an AxFormView, advises its multicaster on a
	/// stand-in FormView's _IFormViewEvents point as AxHost.ConnectionPointCookie would, and has
	/// the stand-in raise both events as the control would.
	/// </summary>
	static class Program
	{
		[STAThread]
		static void Main()
		{
			AxFormView axFormView = new AxFormView();
			axFormView.AddingCommand += delegate(object sender, _IFormViewEvents_AddingCommandEvent e)
			{
				Console.WriteLine("AddingCommand: " + e.command);
				e.cancel = e.command == FORMVIEWCOMMAND.FORMVIEW_CMD_SAVE;
			};
			axFormView.ClosingLibrary += delegate(object sender, _IFormViewEvents_ClosingLibraryEvent e)
			{
				Console.WriteLine("ClosingLibrary: " + e.uniqueID);
			};

			MediumWeightVisuals.Control formView = new MediumWeightVisuals.Control(typeof(FormViewClass));
			Guid iid = typeof(_IFormViewEvents).GUID;
			IConnectionPoint point;
			int cookie;
			formView.FindConnectionPoint(ref iid, out point);
			point.Advise(new AxFormViewEventMulticaster(axFormView), out cookie);

			foreach (_IFormViewEvents sink in formView.Sinks(typeof(_IFormViewEvents)))
			{
				foreach (FORMVIEWCOMMAND command in new[] { FORMVIEWCOMMAND.FORMVIEW_CMD_OPEN, FORMVIEWCOMMAND.FORMVIEW_CMD_SAVE })
				{
					bool cancel = false;
					sink.AddingCommand(command, ref cancel);
					Console.WriteLine("  Cancel=" + cancel);
				}
				foreach (int uniqueID in new[] { 7, 8 })
				{
					bool cancel = false;
					sink.ClosingLibrary(uniqueID, ref cancel);
					Console.WriteLine("  Cancel=" + cancel);
				}
			}
		}
	}
}
