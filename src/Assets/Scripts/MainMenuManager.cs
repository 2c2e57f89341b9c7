/*
 * Holds the shared lobby id and reports its member count.
 */
using Steamworks;
using UnityEngine;

public class MainMenuManager : MonoBehaviour
{
    public static CSteamID LobbyID;

    public static int GetLobbyCount()
    {
        return SteamMatchmaking.GetNumLobbyMembers(LobbyID);
    }
}
