/*
 * Checks hit-particle choice by tag and traffic model visibility by distance, sending Start and
 * Update by hand after AddComponent has run Awake.
 */
using System.Numerics;
using UnityEngine;
using Xunit;

public class Tests {
	[Fact]
	public void HitParticleSelectsPrefabForTag () {
		TPSA_HitParticle particle = new GameObject ("Hit").AddComponent<TPSA_HitParticle> ();
		Assert.Same (particle, TPSA_HitParticle.Instance);
		particle.BodyParticle = new GameObject ("Body");
		particle.BoxParticle = new GameObject ("Box");
		Assert.Same (particle.BodyParticle, particle.SelectHitParticle ("Enemy"));
		Assert.Same (particle.BoxParticle, particle.SelectHitParticle ("Carpet"));
		// Lowercase box matches no tag, so the result is null.
		Assert.Null (particle.SelectHitParticle ("box"));
	}

	[Fact]
	public void TrafficCarShowsModelNearPlayerOrCar () {
		GameObject traffic = new GameObject ("Traffic");
		GameObject model = new GameObject ("Bus");
		traffic.AddComponent<trafficCar> ().araclar = new GameObject[] { model };
		traffic.SendMessage ("Start");
		GameObject player = new GameObject ("Player") { tag = "Player" };
		new GameObject ("Car") { tag = "Car" }.transform.position = new Vector3 (150, 0, 0);
		// Traffic stays at the origin, so a distance of exactly 100 hides the model and 99.9 shows
		// it.
		player.transform.position = new Vector3 (100, 0, 0);
		traffic.SendMessage ("Update");
		Assert.False (model.activeSelf);
		player.transform.position = new Vector3 (99.9f, 0, 0);
		traffic.SendMessage ("Update");
		Assert.True (model.activeSelf);
		// With the flag set, the distance is taken from the Car at 150 instead, which hides the
		// model again.
		ButtonController.arabada = true;
		traffic.SendMessage ("Update");
		Assert.False (model.activeSelf);
	}
}
