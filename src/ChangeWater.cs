/*
 * Cycles through the assigned water objects: each key press switches every one off, then switches
 * on only the next in order.
 */
using System;
using UnityEngine;

[Serializable]
public class ChangeWater : MonoBehaviour {
    public GameObject[] waters;

    private int currentIndex;

    public virtual void Update() {
        if (Input.anyKeyDown) {
            // Wraps to index 0 after the last entry, so with three waters the presses go 1, 2, 0.
            if (this.currentIndex < this.waters.Length - 1) this.currentIndex++; else this.currentIndex = 0;
            int n = 0;
            GameObject[] enumerator = this.waters;
            int count = enumerator.Length;
            while (n < count) { enumerator[n].SetActiveRecursively(false); n++; }
            this.waters[this.currentIndex].SetActiveRecursively(true);
        }
    }
}
