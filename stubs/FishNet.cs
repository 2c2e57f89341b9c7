// Stand-in for FishNet: one process is server and clients, so an RPC is a plain call.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace FishNet.Object;

public class NetworkBehaviour : MonoBehaviour
{
    public List<GameObject> Spawned { get; } = new();
    /// <summary>
    /// Only lists it on this instance; FishNet itself spawns it over the network.
    /// </summary>
    public void Spawn(GameObject gameObject) => Spawned.Add(gameObject);
}

public class ServerRpcAttribute : Attribute { }

public class ObserversRpcAttribute : Attribute { }
