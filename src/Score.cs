/*
 * Keeps a coin total persisted in PlayerPrefs: Start loads it, and each getCoin call plays a
 * sound, adds one, saves and redraws the label.
 */
using System;
using UnityEngine;

[Serializable]
public class Score : MonoBehaviour {
    public AudioClip coinSound;

    private float totalCoins;

    public virtual void Start() {
        this.totalCoins = PlayerPrefs.GetFloat("coins");
        this.transform.guiText.text = "COINS: " + this.totalCoins.ToString();
    }

    public virtual void getCoin() {
        this.audio.PlayOneShot(this.coinSound);
        this.totalCoins = this.totalCoins + 1;
        // Saving on every coin keeps the stored total current.
        PlayerPrefs.SetFloat("coins", this.totalCoins);
        this.transform.guiText.text = "COINS: " + this.totalCoins.ToString();
    }
}
