/*
 * Each tap spawns one enemy copy at a random x and y inside a small fixed range, always at depth
 * -4.
 */
using UnityEngine;

public class TESTTEST : MonoBehaviour {

    public GameObject enemy;
    public GameObject assa;

    // Use this for initialization
    void Start () {
	
	}

    void OnClick()
    {
        Invoke("Spawn", 0f);
    }

    private void Spawn()
    {
        float xPos = Random.Range(-1.95f, 0.2f);
        float yPos = Random.Range(0.65f, 0.35f);
        Vector3 spawnpoint = new Vector3(xPos,yPos,-4);
        Instantiate(enemy, spawnpoint, Quaternion.identity);
    }

}
