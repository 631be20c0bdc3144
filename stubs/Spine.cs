// Stand-in for the Spine runtime: the two namespaces that the game names in its using lines; no Spine type is used.
// A namespace exists in an assembly only through a type, hence one empty type in each.
namespace Spine { internal static class Runtime { } }
namespace Spine.Unity { internal static class Runtime { } }
