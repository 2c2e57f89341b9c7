/*
 * Runs Program.Main with the console captured and checks its printed lines. The lobby count lives
 * in a static dictionary, so the second Run in the camera test finds two members where the first
 * found one.
 */
using System;
using System.IO;
using Xunit;

public class StartTests
{
    private static string Run(params string[] args)
    {
        var output = new StringWriter();
        Console.SetOut(output);
        Program.Main(args);
        return output.ToString();
    }

    [Fact]
    public void BoardIsTurnedLinkedAndTyped()
    {
        var output = Run("0", "90");
        Assert.Contains("Tile 6 3 (2.63, 0.00, -6.50) type 1: SL Tile 6 2, SR Tile 7 2, L Tile 5 3", output);
        Assert.Contains("Tile 7 3 (2.62, 0.00, -7.50) type 0: SL Tile 7 2, L Tile 6 3", output);
    }

    [Fact]
    public void FirstPlayerInLobbyGetsCameraOneAndTheNextCameraTwo()
    {
        Assert.Contains("camera 1\n", Run("1", "0"));
        Assert.Contains("camera 2\n", Run("1", "0"));
    }
}
