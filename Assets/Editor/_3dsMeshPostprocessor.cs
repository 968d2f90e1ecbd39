/*
 * Declares a MonoBehaviour whose public virtual Main method does nothing.
 */
using UnityEngine;
using Object = UnityEngine.Object;

[System.Serializable]
public class _3dsMeshPostprocessor : MonoBehaviour
{
    public virtual void Main()
    {

    }
}
