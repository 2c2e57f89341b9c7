/*
 * Keeps neighbour tiles keyed by direction and an integer type; setting a direction again replaces
 * its neighbour.
 */
using System.Collections.Generic;
using FishNet.Object;

public class Tile : NetworkBehaviour
{
    public Dictionary<string, Tile> Adjacency { get; } = new();
    public int Type { get; private set; }

    public void SetAdjacency(string direction, Tile tile)
    {
        Adjacency[direction] = tile;
    }

    public void SetType(int type)
    {
        Type = type;
    }
}
