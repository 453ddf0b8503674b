using D3DALib;

/// <summary>
/// Opens the images of a folder in the D3DA viewer, shows them in the 3D view and saves.
/// </summary>
public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length == 0)
        {
            System.Console.Error.WriteLine("usage: Example.exe FOLDER");
            return 1;
        }
        D3DA viewer = new D3DA();
        viewer.Initialize();
        viewer.LoadDir(args[0]);
        viewer.Show3dView();
        viewer.Save();
        viewer.Uninitialize();
        return 0;
    }
}
