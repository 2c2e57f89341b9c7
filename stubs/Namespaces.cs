// Empty stand-ins for namespaces that Board.cs imports.
namespace FishNet.Component.Transforming { }
namespace UnityEngine.SocialPlatforms.Impl { }
namespace UnityEngine.UIElements { }
