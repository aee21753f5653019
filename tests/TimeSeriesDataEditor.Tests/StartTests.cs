/*
 * Builds MainFrm with no command-line files and checks that the registration check shows its
 * message and closes the form with no lists loaded.
 */
using System.Windows.Forms;
using Xunit;

namespace TimeSeriesDataEditor.Tests
{
    public class StartTests
    {
        [Fact]
        public void UnregisteredCopySaysSoAndCloses()
        {
            Ui.Run(() =>
            {
                MainFrm form = new MainFrm(new string[0]);
                // Queued before Show, because the message box opens modally during Show and only
                // the forms-thread timer can answer it.
                Ui.ExpectMessage(DialogResult.OK, "not registered");
                form.Show();
                Application.DoEvents();
                Assert.True(form.IsDisposed || !form.Visible);
                Assert.Empty(TimeSeriesProject.m_theList);
            });
        }
    }
}
