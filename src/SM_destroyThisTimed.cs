/*
 * Destroys its own game object `destroyTime` seconds after it starts.
 */
using System;
using UnityEngine;

[Serializable]
public partial class SM_destroyThisTimed : MonoBehaviour
{
    public float destroyTime;

    /// <summary>
    /// Five seconds unless another value is set before Start.
    /// </summary>
    public SM_destroyThisTimed() => destroyTime = 5;

    public virtual void Start()
    {
        UnityEngine.Object.Destroy(this.gameObject, destroyTime);
    }

    public virtual void Update()
    {

    }

    public virtual void Main()
    {

    }
}
