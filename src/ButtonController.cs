/*
 * Holds one static flag, which the example sets true for Car.
 */
using UnityEngine;

public class ButtonController : MonoBehaviour {
	public static bool arabada;
}
