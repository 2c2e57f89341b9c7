/*
 * Wires objects by hand as the engine would: private fields are set by reflection, then Start is
 * sent. It prints which camera ends up active, then each tile spawned through the manager with its
 * position, type and neighbours. args[0] is the number of lobby joins, and args[1] is the board's
 * Roatation.
 */
using System;
using System.Linq;
using System.Reflection;
using Steamworks;
using UnityEngine;

// The start, in the engine's place: loads the scene and sends Start.
public static class Program
{
    public static void Main(string[] args)
    {
        // Each join adds one to the stub's static member count, which carries over between calls
        // to Main in one process.
        for (var i = 0; i < int.Parse(args[0]); i++)
        {
            SteamMatchmaking.JoinLobby(MainMenuManager.LobbyID);
        }

        var cam1 = new GameObject();
        var cam2 = new GameObject();
        var cameraSwitch = new GameObject().AddComponent<CameraSwitch>();
        SetField(cameraSwitch, "cam1", cam1);
        SetField(cameraSwitch, "cam2", cam2);
        cameraSwitch.SendMessage("Start");
        Console.WriteLine(cam1.activeSelf ? "camera 1" : "camera 2");

        var manager = new GameObject().AddComponent<BootstrapNetworkManager>();
        var board = new GameObject().AddComponent<Board>();
        SetField(board, "_tilePrefab", new GameObject().AddComponent<Tile>());
        SetField(board, "Roatation", float.Parse(args[1]));
        board.SendMessage("Start");
        foreach (var tile in manager.Spawned.Select(spawned => spawned.GetComponent<Tile>()))
        {
            Console.WriteLine($"{tile.name} {tile.transform.position} type {tile.Type}: {string.Join(", ", tile.Adjacency.Select(pair => $"{pair.Key} {pair.Value.name}"))}");
        }
    }

    private static void SetField(object target, string field, object value)
    {
        // Looks only for non-public instance fields of the runtime type; a wrong name gives null
        // and then a NullReferenceException.
        target.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(target, value);
    }
}
