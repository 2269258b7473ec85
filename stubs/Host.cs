// Stand-ins for Unity, BepInEx, Sodalite and OtherLoader, which the game has and no registry
// serves; Main does the host's part.
using System;
using System.IO;
using System.Linq;
using System.Reflection;

namespace UnityEngine { public class MonoBehaviour { } }
namespace UnityEngine.UI { }
namespace Sodalite.Utilities { }
namespace Sodalite.Api { }
namespace BepInEx { public class BaseUnityPlugin : UnityEngine.MonoBehaviour { } }

namespace OtherLoader
{
    public class OtherLoader
    {
        /// <summary>Prints each bundle's guid and path.</summary>
        public static void RegisterDirectLoad(string folderPath, string guid, string dependancies,
            string loadFirst, string loadAny, string loadLast)
        {
            foreach (string bundle in new[] { loadFirst, loadAny, loadLast }.Where(b => b != ""))
            {
                Console.WriteLine(guid + ": " + Path.Combine(folderPath, bundle));
            }
        }

        private static void Main()
        {
            foreach (Type type in typeof(OtherLoader).Assembly.GetTypes()
                .Where(t => t.IsSubclassOf(typeof(BepInEx.BaseUnityPlugin))))
            {
                type.GetMethod("Awake", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(Activator.CreateInstance(type), null);
            }
        }
    }
}
