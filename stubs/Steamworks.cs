// Stand-in for Steamworks: lobbies are kept in memory.
using System.Collections.Generic;

namespace Steamworks;

public record struct CSteamID(ulong id);

public static class SteamMatchmaking
{
    private static readonly Dictionary<CSteamID, int> members = new();
    /// <summary>
    /// Counts at once; real Steamworks joins asynchronously.
    /// </summary>
    public static void JoinLobby(CSteamID lobby) => members[lobby] = GetNumLobbyMembers(lobby) + 1;
    public static int GetNumLobbyMembers(CSteamID lobby) => members.GetValueOrDefault(lobby);
}
