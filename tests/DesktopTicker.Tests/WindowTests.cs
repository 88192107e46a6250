/*
 * Exercises frmDesktopTicker's window behaviour on its UI thread: WindowMover's drag and opacity
 * handlers, and the tray menu. The menu's protected Opening and ItemClicked events are raised by
 * reflection through OpenMenu and ClickMenuItem. Exit is checked to save the window position to
 * WindowPosition.txt, which the next ticker reads back when it loads.
 */
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DesktopTicker;
using Xunit;
using static TickerHarness;

public class WindowTests
{
    /// <summary>Raises the menu's Opening, as opening it from the tray icon does.</summary>
    static void OpenMenu(ContextMenuStrip objMenu)
    {
        // OnOpening is protected and declared on ToolStripDropDown, so it is reached by reflection
        // on that type.
        typeof(ToolStripDropDown).GetMethod("OnOpening", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(objMenu, new object[] { new CancelEventArgs() });
    }

    /// <summary>Raises the menu's ItemClicked, as a click on the item does.</summary>
    static void ClickMenuItem(ContextMenuStrip objMenu, string Name)
    {
        typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(objMenu, new object[] { new ToolStripItemClickedEventArgs(objMenu.Items[Name]) });
    }

    [Fact]
    public void TheWindowDragsAndDimsWhenTheMouseLeaves()
    {
        NewTicker();
        frmDesktopTicker objTicker = Run(() => new frmDesktopTicker());

        On(objTicker, () =>
        {
            objTicker.Location = new Point(300, 200);
            // The press at 10,10 is the grab offset. Moving to 60,30 shifts the form by 50,20,
            // from 300,200 to 350,220.
            WindowMover.MouseDownHandler(objTicker, new MouseEventArgs(MouseButtons.Left, 1, 10, 10, 0));
            WindowMover.MouseMoveHandler(objTicker, new MouseEventArgs(MouseButtons.Left, 0, 60, 30, 0));
            Assert.Equal(new Point(350, 220), objTicker.Location);
            // With no button held, the move leaves the window where it is.
            WindowMover.MouseMoveHandler(objTicker, new MouseEventArgs(MouseButtons.None, 0, 90, 90, 0));
            Assert.Equal(new Point(350, 220), objTicker.Location);

            WindowMover.MouseEnterHandler(objTicker, System.EventArgs.Empty);
            Assert.Equal(1, objTicker.Opacity, 2);
            WindowMover.MouseLeaveHandler(objTicker, System.EventArgs.Empty);
            Assert.Equal(0.8, objTicker.Opacity, 2);
        });
        On(objTicker, () => objTicker.Close());
    }

    [Fact]
    public void TrayMenuTogglesTheWindowAndExitSavesItsPosition()
    {
        NewTicker();
        frmDesktopTicker objTicker = Run(() => new frmDesktopTicker());
        ContextMenuStrip cmsTaskBarMenu = Find<ContextMenuStrip>(objTicker, "cmsTaskBarMenu");
        ToolStripItem mnuShowDesktopTicker = cmsTaskBarMenu.Items["mnuShowDesktopTicker"];

        On(objTicker, () =>
        {
            // The close button only hides the window, and the menu item then offers Show.
            Find<Button>(objTicker, "btnClose").PerformClick();
            Assert.False(objTicker.Visible);
            OpenMenu(cmsTaskBarMenu);
            Assert.Equal("&Show", mnuShowDesktopTicker.Text);
            ClickMenuItem(cmsTaskBarMenu, "mnuShowDesktopTicker");
            Assert.True(objTicker.Visible);
            OpenMenu(cmsTaskBarMenu);
            Assert.Equal("&Minimize", mnuShowDesktopTicker.Text);
            objTicker.Location = new Point(123, 45);
        });
        // Exit ends the form, so the click is posted instead of awaited on its UI thread.
        Post(objTicker, () => ClickMenuItem(cmsTaskBarMenu, "mnuExit"));

        // WaitClosed joins the UI thread, so the position file has been written before it is read.
        WaitClosed(objTicker);
        Assert.Equal("123,45", File.ReadAllText(Path.Combine(Application.StartupPath, "WindowPosition.txt")));
        // NewAccount gives the next ticker a fresh login but keeps WindowPosition.txt, which
        // NewTicker would delete.
        NewAccount();
        frmDesktopTicker objReopened = Run(() => new frmDesktopTicker());
        On(objReopened, () =>
        {
            Assert.Equal(new Point(123, 45), objReopened.Location);
            objReopened.Close();
        });
    }
}
