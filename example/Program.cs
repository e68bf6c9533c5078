// Plays the scene's part: dotnet run -- <Player|Car> <distance> <hit tag>...
using UnityEngine;

// Reflection fills each public GameObject field with a new object named after that field, so the
// printed name shows which prefab slot was chosen.
TPSA_HitParticle particle = new GameObject ("Hit").AddComponent<TPSA_HitParticle> ();
foreach (var field in typeof (TPSA_HitParticle).GetFields ())
	if (field.FieldType == typeof (GameObject))
		field.SetValue (particle, new GameObject (field.Name));
foreach (string tag in args [2..]) {
	// SelectHitParticle gives null for a tag it does not match, and that is printed as none.
	GameObject selected = TPSA_HitParticle.Instance.SelectHitParticle (tag);
	System.Console.WriteLine (tag + ": " + (selected == null ? "none" : selected.name));
}
GameObject traffic = new GameObject ("Traffic");
trafficCar car = traffic.AddComponent<trafficCar> ();
car.araclar = new GameObject[] { new GameObject ("Bus"), new GameObject ("Taxi") };
traffic.SendMessage ("Start");
ButtonController.arabada = args [0] == "Car";
// The argument is both the name and the tag, and the object is placed that far along x from
// Traffic at the origin.
new GameObject (args [0]) { tag = args [0] }.transform.position = new Vector3 (float.Parse (args [1]), 0, 0);
traffic.SendMessage ("Update");
GameObject model = car.araclar [car.aracNo];
System.Console.WriteLine (model.name + (model.activeSelf ? " shown" : " hidden"));
