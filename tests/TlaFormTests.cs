/*
 * Checks the order in which TlaForm raises its window events relative to the base Form operations.
 * Each handler records the form's state when it fires. Show seeing Visible as true, and Hide
 * seeing it as false, shows that each event comes after the base call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;
using Zalrotor.LogicAnalyzer.TpiNet;

namespace Zalrotor.LogicAnalyzer.Tests
{
    public class TlaFormTests
    {
        [Fact]
        public void WindowOperationsRaiseTheirEventsAfterTheBaseCall()
        {
            using (var form = new TlaForm())
            {
                var raised = new List<string>();
                form.ShowCalled += (s, e) => raised.Add("Show:" + form.Visible);
                form.ActivateCalled += (s, e) => raised.Add("Activate");
                form.BringToFrontCalled += (s, e) => raised.Add("BringToFront");
                form.SendToBackCalled += (s, e) => raised.Add("SendToBack");
                form.WindowStateSet += (s, e) => raised.Add("WindowState:" + form.WindowState);
                form.HideCalled += (s, e) => raised.Add("Hide:" + form.Visible);

                // SetStateWithoutEvent changes WindowState but raises no WindowStateSet, so the
                // list stays empty.
                form.SetStateWithoutEvent(FormWindowState.Minimized);
                Assert.Empty(raised);
                Assert.Equal(FormWindowState.Minimized, form.WindowState);

                form.WindowState = FormWindowState.Maximized;
                form.Show();
                form.Activate();
                form.BringToFront();
                form.SendToBack();
                form.Hide();

                // The entries follow call order, one per operation.
                Assert.Equal(new[] { "WindowState:Maximized", "Show:True", "Activate", "BringToFront",
                                     "SendToBack", "Hide:False" }, raised);

            }
        }
    }
}
