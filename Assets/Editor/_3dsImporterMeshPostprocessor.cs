/*
 * Before Unity imports a model, the import scale is set to 1 when the asset's path ends in ".3ds",
 * and the path's last four characters are logged.
 */
using UnityEngine;
using UnityEditor;

[System.Serializable]
public class _3dsImporterMeshPostprocessor : AssetPostprocessor
{
    public virtual void OnPreprocessModel()
    {
        var importer = (ModelImporter)assetImporter;

        // Lowercasing lets the ".3ds" check also match ".3DS" and other mixed-case extensions.
        string path = importer.assetPath.ToLower();
        Debug.Log(path.Substring(path.Length - 4, 4));

        if (path.Substring(path.Length - 4, 4) == ".3ds") importer.globalScale = 1;
    }
}
