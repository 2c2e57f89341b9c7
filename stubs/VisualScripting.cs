// Stand-in for Unity Visual Scripting.
using UnityEngine;

namespace Unity.VisualScripting;

public static class ComponentExtensions
{
    public static GameObject GameObject(this Component component) => component.gameObject;
}
