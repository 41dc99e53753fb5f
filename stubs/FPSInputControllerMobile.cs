// Stand-in for the engine's mobile FPS input script, which can't be had here: a MonoBehaviour whose
// enabled the game turns off and on, nothing more.
using UnityEngine;

public class FPSInputControllerMobile : MonoBehaviour {
}
