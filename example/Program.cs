/*
 * Runs the water and score scripts against the stub engine for one frame per line read from
 * standard input, then prints the shown water's material and the coin text. A line "coin" collects
 * a coin, any other non-empty line counts as a key press, and an empty line is a plain frame.
 */
using UnityEngine;

GameObject[] waters = new GameObject[3];
WaterMovement[] movements = new WaterMovement[3];
for (int i = 0; i < 3; i++) {
    waters[i] = new GameObject();
    movements[i] = waters[i].AddComponent<WaterMovement>();
    waters[i].SetActiveRecursively(i == 0);
}
ChangeWater changeWater = new GameObject().AddComponent<ChangeWater>();
changeWater.waters = waters;
Score score = new GameObject().AddComponent<Score>();
score.coinSound = new AudioClip();
score.Start();
string line;
for (int frame = 1; (line = Console.ReadLine()) != null; frame++) {
    Time.time = frame;
    Input.anyKeyDown = line != "coin" && line != "";
    if (line == "coin") score.getCoin();
    changeWater.Update();
    // Only active waters are updated, so hidden ones keep their last material values.
    for (int i = 0; i < 3; i++) if (waters[i].active) movements[i].Update();
    int shown = Array.FindIndex(waters, w => w.active);
    Material m = waters[shown].renderer.material;
    Console.WriteLine($"frame {frame}: water {shown}, offset {m.mainTextureOffset.x:0.###}, alpha {m.color.a}, scale {m.mainTextureScale.x}, {score.guiText.text}");
}
