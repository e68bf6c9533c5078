/*
 * Each frame, shows one randomly chosen araclar entry only while the tracked target is within 100
 * units: the "Car"-tagged object when ButtonController.arabada is set, else the "Player"-tagged
 * one.
 */
using UnityEngine;

public class trafficCar : MonoBehaviour {
	public GameObject[] araclar;
	public int aracNo;

	private GameObject anaArac;
	private GameObject player;

	private float mesafe2;
	private float mesafe;


	void Start () {
		// Picked once, so the same entry is toggled for this object's lifetime; araclar must be
		// non-empty or the indexing in Update throws.
		aracNo = Random.Range (0, araclar.Length);
	}


	void Update () {
		if (ButtonController.arabada) {
			anaArac = GameObject.FindWithTag("Car");
			// With no target found, the last distance is kept; it starts at zero, so the entry
			// shows.
			if (anaArac != null) {
				mesafe = Vector3.Distance (transform.position, anaArac.transform.position);
			} 
			if (mesafe < 100) {
				araclar [aracNo].SetActive (true);
			} else {
				araclar [aracNo].SetActive (false);
			}
		} else {
			player = GameObject.FindWithTag("Player");
			if (player != null) {
				mesafe2 = Vector3.Distance (transform.position, player.transform.position);
			} 
			if (mesafe2 < 100) {
				araclar [aracNo].SetActive (true);
			} else {
				araclar [aracNo].SetActive (false);
			}
		}
	}
}
