/*
 * Keeps a light at its starting intensity for `delay` seconds, then lowers it at a constant rate
 * to zero over `fadeTime` seconds, and finally schedules the parent object's destruction five
 * seconds later.
 */
using System;
using UnityEngine;

[Serializable]
public partial class FadeLight : MonoBehaviour
{
    public float delay, fadeTime;
    private float fadeSpeed, intensity;

    public virtual void Start()
    {
        if (this.light == null)
        {
            UnityEngine.Object.Destroy(this);
        }
        else
        {
           intensity = this.light.intensity;
           fadeTime = Mathf.Abs(fadeTime);
           if (fadeTime > 0)
            {
               // Linear rate: intensity 2 with fadeTime 4 gives 0.5 per second, reaching zero
               // after four seconds.
               fadeSpeed = intensity / fadeTime;
            }
            else
            {
               // A zero fadeTime makes the fade last one second.
               fadeSpeed = intensity;
            }

        }
    }

    public virtual void Update()
    {
        if (delay > 0)
        {
            delay -= Time.deltaTime;
        }
        else if (intensity > 0)
        {
            intensity -= fadeSpeed * Time.deltaTime;
            this.light.intensity = intensity;
        }

        if (this.light != null && this.light.intensity <= 0)
        {
            UnityEngine.Object.Destroy(this.transform.parent.gameObject, 5);
        }

    }
}
