// Stand-in for the tweening and advertising plug-ins: the game's scripts only name these
// namespaces in `using` lines, so they stay empty.
namespace DG.Tweening { }

namespace UnityEngine.Advertisements { }
