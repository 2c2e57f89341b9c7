/*
 * Stores the last awakened instance so that the static SpawnObj can spawn through it.
 */
using FishNet.Object;
using UnityEngine;

public class BootstrapNetworkManager : NetworkBehaviour
{
    private static BootstrapNetworkManager _instance;

    private void Awake()
    {
        _instance = this;
    }

    public static void SpawnObj(GameObject obj)
    {
        _instance.Spawn(obj);
    }
}
