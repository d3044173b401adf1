/*
 * Animates a water surface each frame by scrolling its material's texture diagonally, forcing the
 * color's alpha and applying uniform tiling, with defaults set in the constructor.
 */
using System;
using UnityEngine;

[Serializable]
public class WaterMovement : MonoBehaviour {
    public float speed;

    public float alpha;

    public float waveScale;

    public WaterMovement() {
        this.speed = 0.7f;
        this.alpha = 0.5f;
        this.waveScale = 3;
    }

    public virtual void Update() {
        float t = Time.time;
        // The offset stays between 0 and 15; at speed 0.7 it rises 0.105 per second.
        float y = Mathf.PingPong(t * this.speed, 100) * 0.15f;
        ((Component)this).gameObject.renderer.material.mainTextureOffset = new Vector2(y, y);
        Color color = ((Component)this).gameObject.renderer.material.color;
        color.a = this.alpha;
        ((Component)this).gameObject.renderer.material.color = color;
        ((Component)this).gameObject.renderer.material.mainTextureScale = new Vector2(this.waveScale, this.waveScale);
    }
}
