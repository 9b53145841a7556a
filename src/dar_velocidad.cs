/*
 * Each time the object is enabled, launches its 2D rigidbody along a random diagonal at a random
 * speed, then rescales the velocity every physics step so bounces change its direction but keep
 * that speed.
 */
using UnityEngine;

public class dar_velocidad : MonoBehaviour {

	void LateUpdate()
	{
	}
	void Start () 
	{
        
	}
	public float velocidad_asign;
    Rigidbody2D miself;
    Vector2 spawnDir;
    float constantSpeed;
    float smoothingFactor;
	void FixedUpdate () 
	{

		// Holds speed constant after bounces.
		miself.velocity = miself.velocity.normalized * constantSpeed;
	}
    void OnEnable()
    {
		miself = GetComponent<Rigidbody2D>();
		// The float overload includes both ends, so the speed lies between 0.2 and
		// velocidad_asign.
		constantSpeed = Random.Range(.2f, velocidad_asign);
		// The int overload excludes the upper bound, so num is 1 to 4, one per diagonal.
		int num = Random.Range(1,5);
		if(num == 1)
                spawnDir = new Vector2(1f, 1f);
		else if(num == 2)
                spawnDir = new Vector2(1f, -1f);
		else if(num == 3)
                spawnDir = new Vector2(-1f, -1f);
		else if(num == 4)
                spawnDir = new Vector2(-1f, 1f);
		// Normalizing turns (1, 1) into about (0.707, 0.707), so the speed stays constantSpeed.
		miself.velocity = spawnDir.normalized * constantSpeed;
    }

   

   
}
