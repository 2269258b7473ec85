/*
 * Registers the plugin's prefab bundle with OtherLoader on Awake, using the folder holding this
 * assembly as the load path.
 */
using System.IO;
using System.Reflection;
using BepInEx;
using UnityEngine;
using UnityEngine.UI;
using Sodalite.Utilities;
using Sodalite.Api;
using OtherLoader;

namespace Wellenor.Model10_2in
{
    public class Model10_2inPlugin : BaseUnityPlugin
    {
        private static readonly string BasePath;

        static Model10_2inPlugin()
        {
            // Computed once in the static constructor, so it is set before Awake runs.
            BasePath = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        private void Awake()
        {
            LoadAssets();
        }

        /// <summary>
        /// Only the path, identifier and prefab name carry values; the other arguments are empty
        /// strings.
        /// </summary>
        private void LoadAssets()
            => OtherLoader.OtherLoader.RegisterDirectLoad(
                BasePath,
                "Wellenor.Model10_2in", 
                "",
                "",
                "m10snub", // PREFAB NAME
                "");
    }
}
