// Stands for the old XNA namespaces that MonoGame's Android build still declares and DesktopGL does not: GamerServices and Storage.
namespace Microsoft.Xna.Framework.GamerServices
{
}

namespace Microsoft.Xna.Framework.Storage
{
}
