/*
 * Picks an impact particle prefab for a surface tag and exposes the component through a static
 * instance so other code can look it up without a reference.
 */
using UnityEngine;

public class TPSA_HitParticle : MonoBehaviour {

public static TPSA_HitParticle Instance;

public GameObject MetalParticle;
public GameObject BodyParticle;
public GameObject WaterParticle;
public GameObject ConcreteParticle;
public GameObject BoxParticle;
public GameObject WoodParticle;

void Awake()
{
    
    // Instance stays null until Awake runs, and a later-awakening copy replaces it.
    Instance = this;
}

public GameObject SelectHitParticle(string HitTag)
{
        GameObject selectedParticle = null;
        // Several tags share a prefab: "Enemy" uses BodyParticle, "Carpet" BoxParticle, "Wet"
        // WaterParticle.
        switch(HitTag)
        {
        case "Concrete":
            selectedParticle =ConcreteParticle;
            break;
        case "Body":
        selectedParticle =BodyParticle;
            break;
        case "Enemy":
        selectedParticle =BodyParticle;
            break;
        case "Water":
        selectedParticle =WaterParticle;
            break;
        case "Box":
        selectedParticle =BoxParticle;
            break;
        case "Carpet":
        selectedParticle =BoxParticle;
            break;
        case "Metal":
        selectedParticle =MetalParticle;
            break;
        case "Wet":
        selectedParticle =WaterParticle;
            break;
        case "Wood":
        selectedParticle =WoodParticle;
            break;
        }

        // An unlisted tag such as "Glass" returns null, as does an unassigned prefab field.
        return selectedParticle;
	 
}
}
