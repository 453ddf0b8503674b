/*
 * Tests the D3DA wrapper by calling its methods in a fixed order and checking that the log file
 * named by the D3DA_LOG environment variable holds exactly one line per call, in the same order.
 * Each test first calls NewLog to point that variable at a fresh temporary file, then ends with
 * AssertLog, which compares the lines and removes the file. The expected lines show the format:
 * the method name, then a string argument in double quotes, an integer in decimal, or the bare
 * word null.
 */
using D3DALib;
using Xunit;

/// <summary>
/// Each test drives the control as a caller does and reads back the lines that the stand-in
/// wrote to the file named by D3DA_LOG. They share that variable, so they live in one class.
/// </summary>
public class D3DATests
{
    private static string NewLog()
    {
        // GetTempFileName creates the file empty, so a test whose calls write nothing would read
        // back zero lines instead of failing on a missing file.
        string log = System.IO.Path.GetTempFileName();
        // The variable is set for the whole process, which is why these tests share one class; it
        // must be set before the first call that should be logged.
        System.Environment.SetEnvironmentVariable("D3DA_LOG", log);
        return log;
    }

    private static void AssertLog(string log, params string[] expected)
    {
        // The whole array is compared, so an extra, missing or reordered line fails; on a failure
        // Assert.Equal throws and the file is left undeleted.
        Assert.Equal(expected, System.IO.File.ReadAllLines(log));
        System.IO.File.Delete(log);
    }

    [Fact]
    public void StartResetAndShutDown()
    {
        string log = NewLog();
        D3DA viewer = new D3DA();
        viewer.Initialize();
        viewer.Update();
        viewer.Clear();
        viewer.ResetAll();
        viewer.InstallRuntime();
        viewer.Close();
        viewer.Uninitialize();
        viewer.Quit();
        AssertLog(log, "Initialize", "Update", "Clear", "ResetAll", "InstallRuntime", "Close", "Uninitialize", "Quit");
    }

    [Fact]
    public void LoadImages()
    {
        string log = NewLog();
        D3DA viewer = new D3DA();
        viewer.LoadFileList("/data/ct/1.dcm|/data/ct/2.dcm");
        viewer.LoadDir("/data/ct");
        viewer.LoadPwd("/data/mr");
        viewer.LoadDialog();
        AssertLog(log, "LoadFileList \"/data/ct/1.dcm|/data/ct/2.dcm\"", "LoadDir \"/data/ct\"", "LoadPwd \"/data/mr\"", "LoadDialog");
    }

    [Fact]
    public void SwitchViews()
    {
        string log = NewLog();
        D3DA viewer = new D3DA();
        viewer.SwitchView("MPR");
        viewer.Show2DView();
        viewer.ShowMprView();
        viewer.Show3dView();
        viewer.ShowVeView();
        viewer.ExpandImageWindow();
        AssertLog(log, "SwitchView \"MPR\"", "Show2DView", "ShowMprView", "Show3dView", "ShowVeView", "ExpandImageWindow");
    }

    [Fact]
    public void ShowPanelsAndBars()
    {
        string log = NewLog();
        D3DA viewer = new D3DA();
        viewer.ShowToolbar(1);
        viewer.ShowStatusbar();
        viewer.ShowPatientPanel(0);
        viewer.ShowInformation(0);
        viewer.AboutBox();
        AssertLog(log, "ShowToolbar 1", "ShowStatusbar", "ShowPatientPanel 0", "ShowInformation 0", "AboutBox");
    }

    [Fact]
    public void PickToolsAndViewFunctions()
    {
        string log = NewLog();
        D3DA viewer = new D3DA();
        // SetPublicTool hands back the tool number it was given, here 3.
        Assert.Equal(3, viewer.SetPublicTool(3));
        viewer.SetAnnTool(4);
        viewer.Windowing();
        viewer.Function2D(5);
        viewer.FunctionMpr(6);
        viewer.Function3D(7);
        // A negative argument is logged with its sign, as -8.
        viewer.FunctionVE(-8);
        viewer.ExecuteCommand("zoom 2");
        AssertLog(log, "SetPublicTool 3", "SetAnnTool 4", "Windowing", "Function2D 5", "FunctionMpr 6", "Function3D 7", "FunctionVE -8", "ExecuteCommand \"zoom 2\"");
    }

    [Fact]
    public void PutResultsOut()
    {
        string log = NewLog();
        D3DA viewer = new D3DA();
        viewer.ExportTo("/data/out");
        viewer.Save();
        viewer.Report();
        viewer.Film();
        AssertLog(log, "ExportTo \"/data/out\"", "Save", "Report", "Film");
    }

    [Fact]
    public void NullStringReachesTheControlAsNullBstr()
    {
        string log = NewLog();
        // A null string is logged as null without quotes, unlike the quoted paths in LoadImages.
        new D3DA().LoadFileList(null);
        AssertLog(log, "LoadFileList null");
    }

    [Fact]
    public void CallsOnTheClassReachTheSameEntries()
    {
        string log = NewLog();
        // D3DAClass takes the same calls and yields the same log lines and return value as D3DA.
        D3DAClass viewer = new D3DAClass();
        viewer.LoadDir("/data/ct");
        Assert.Equal(9, viewer.SetPublicTool(9));
        AssertLog(log, "LoadDir \"/data/ct\"", "SetPublicTool 9");
    }
}
