/*
 * Builds an 8 by 8 staggered grid of Tile objects at start-up, spawning each through the network,
 * linking it to its neighbours and setting its type from a table. Awake fills the table before
 * Start builds the board. GenerateTile leaves each new tile in _spawnedTile, and GenerateBoard
 * then reads that field to place, name and link the tile.
 */
using System.Collections.Generic;
using FishNet.Object;
using Unity.VisualScripting;
using UnityEngine;

public class Board : NetworkBehaviour
{
    [SerializeField] private Tile _tilePrefab;
    [SerializeField] private Vector3 input;
    [SerializeField] private float Roatation;
    /// <summary>
    /// Tile types indexed [z][x], filled by Init; CheckType only reads rows 0 to 7.
    /// </summary>
    private List<List<int>> defaultTypes;
    private Tile _spawnedTile;

    private void Start()
    {
        Debug.Log("GEN 1");
        GenerateBoard();
    }

    /// <summary>
    /// Awake runs before Start, so the table exists when GenerateBoard calls CheckType.
    /// </summary>
    private void Awake()
    {
        Init();
    }

    private void Init()
    {
        defaultTypes = new List<List<int>>();

        for (int i = 0; i < 8; i++)
        {
            defaultTypes.Add(new List<int>
            {
                0,0,1,1,1,1,1,0
            });
            defaultTypes.Add(new List<int>
            {
                0,1,1,0,0,0,1,0
            });
            defaultTypes.Add(new List<int>
            {
                0,1,0,1,0,0,1,0
            });
            defaultTypes.Add(new List<int>
            {
                1,0,0,2,0,0,1,0
            });
            defaultTypes.Add(new List<int>
            {
                1,0,0,0,3,0,1,0
            });
            defaultTypes.Add(new List<int>
            {
                1,0,0,0,1,0,1,0
            });
            defaultTypes.Add(new List<int>
            {
                0,1,0,0,0,1,1,0
            });
            defaultTypes.Add(new List<int>
            {
                0,1,1,1,1,1,1,0
            });
        }
    }

    private void Update()
    {
    }

    private int CheckType(int z, int x)
    {
        return defaultTypes[z][x];
    }

    [ServerRpc]
    void GenerateTile(Vector3 thisVec)
    {
        Tile tile = Instantiate(_tilePrefab, thisVec, Quaternion.identity);
        _spawnedTile = tile;
        BootstrapNetworkManager.SpawnObj(tile.GameObject());
        // Passes the spawned tile to observers so their _spawnedTile matches the server's.
        ClientStoreTile(tile);
    }

    [ObserversRpc]
    void ClientStoreTile(Tile spawnedTile)
    {
        _spawnedTile = spawnedTile;
    }

    [ObserversRpc]
    void GenerateBoard()
    {
        Debug.Log("GEN 3");
        var position = transform.position + input;
        var to = input;
        List<Tile> tileStore = new();
        for (var z = 0; z < 8; z++)
        {
            var spaceZ = 7f / 8f;
            List<Tile> tileStoreCopy = new();
            for (var x = 0; x < 8; x++)
            {
                // Odd rows shift half a tile in x, and rows sit 7/8 apart in z; for z = 1, x = 2
                // the tile lands at +2.5 x and +0.875 z.
                var spaceX = z % 2 / 2f + x;
                to.Set(position.x + spaceX, position.y, spaceZ * z + position.z);
                GenerateTile(to);
                // Turns each tile about the board origin's vertical axis, so the whole grid
                // rotates by Roatation degrees.
                _spawnedTile.transform.RotateAround(position, Vector3.up, Roatation);
                _spawnedTile.name = $"Tile {x} {z}";
                tileStoreCopy.Add(_spawnedTile);
                
                if (z > 0)
                {
                    // Even rows give -1 and odd rows 0, which picks the two touching tiles in the
                    // previous row: at z = 2, x = 0 only SR links, to tileStore[0]; at z = 1, x =
                    // 7 only SL links, to tileStore[7].
                    var rowOffset = z % 2 - 1;
                    if (rowOffset == 0 || x > 0)
                    {
                        _spawnedTile.SetAdjacency("SL", tileStore[rowOffset + x]);
                    }

                    if (rowOffset == -1 || x < 7)
                    {
                        _spawnedTile.SetAdjacency("SR", tileStore[rowOffset + 1 + x]);
                    }
                }
                if (x > 0)
                {
                    _spawnedTile.SetAdjacency("L", tileStoreCopy[x - 1]);
                }
                
                _spawnedTile.SetType(CheckType(z, x));
            }
            // The finished row becomes the previous row for the next z.
            tileStore.Clear();
            tileStore.AddRange(tileStoreCopy);
        }
    }
}
