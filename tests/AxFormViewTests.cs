/*
 * Checks that AxFormView's events reach C# handlers through AxFormViewEventMulticaster. Advise
 * advises a multicaster for the control on the _IFormViewEvents connection point of a FormView
 * control object and returns the single sink advised there. Each test then calls that sink as the
 * native control would, and checks which handlers ran, with what values, and what Cancel came
 * back.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices.ComTypes;
using AxMediumWeightVisualsLib;
using MediumWeightVisualsLib;
using Xunit;

namespace Tests
{
  public class AxFormViewTests
  {
    /// <summary>
    /// Advises a multicaster for axFormView on a stand-in FormView's _IFormViewEvents point, as
    /// AxHost.ConnectionPointCookie would, and returns the sink the stand-in calls as the control would.
    /// </summary>
    private static _IFormViewEvents Advise(AxFormView axFormView)
    {
      MediumWeightVisuals.Control formView = new MediumWeightVisuals.Control(typeof(FormViewClass));
      Guid iid = typeof(_IFormViewEvents).GUID;
      IConnectionPoint point;
      int cookie;
      formView.FindConnectionPoint(ref iid, out point);
      point.Advise(new AxFormViewEventMulticaster(axFormView), out cookie);
      // Assert.Single fails the test unless exactly one sink was advised on the point.
      return (_IFormViewEvents)Assert.Single(formView.Sinks(typeof(_IFormViewEvents)));
    }

    [Fact]
    public void EventsReachTheirHandlersWithTheirValuesAndTheHandlersCancelComesBack()
    {
      using (AxFormView axFormView = new AxFormView())
      {
        List<string> raised = new List<string>();
        axFormView.AddingCommand += (sender, e) => { raised.Add("AddingCommand " + e.command); e.cancel = true; };
        axFormView.ClosingLibrary += (sender, e) => { raised.Add("ClosingLibrary " + e.uniqueID); e.cancel = true; };
        axFormView.SettingPageZones += (sender, e) => { raised.Add("SettingPageZones " + e.pageUniqueID); e.cancel = true; };
        axFormView.ApplyingTemplate += (sender, e) => { raised.Add("ApplyingTemplate " + e.pageUniqueID); e.cancel = true; };
        _IFormViewEvents sink = Advise(axFormView);

        // There is one slot per event, and all start false, so each true shows that the handler
        // for that event set its Cancel.
        bool[] cancel = new bool[4];
        sink.AddingCommand(FORMVIEWCOMMAND.FORMVIEW_CMD_SAVE, ref cancel[0]);
        sink.ClosingLibrary(7, ref cancel[1]);
        sink.SettingPageZones(8, ref cancel[2]);
        sink.ApplyingTemplate(9, ref cancel[3]);

        // The order of the entries matches the order of the sink calls above, so each event
        // reached its own handler with its own value.
        Assert.Equal(new[] { "AddingCommand FORMVIEW_CMD_SAVE", "ClosingLibrary 7", "SettingPageZones 8", "ApplyingTemplate 9" }, raised);
        Assert.Equal(new[] { true, true, true, true }, cancel);
      }
    }

    [Fact]
    public void UnhandledEventLeavesCancelAsItWas()
    {
      using (AxFormView axFormView = new AxFormView())
      {
        // Cancel starts true and no ClosingLibrary handler is attached, so the assertion shows
        // that the multicaster leaves the value untouched rather than resetting it to false.
        bool cancel = true;
        Advise(axFormView).ClosingLibrary(7, ref cancel);

        Assert.True(cancel);
      }
    }
  }
}
