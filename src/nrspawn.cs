/*
 * Each tap spawns one nrobjectprefab copy at the fixed point (255, -555, -4), the same point
 * Main.Spawn uses.
 */
using UnityEngine;

public class nrspawn : MonoBehaviour {
    public GameObject nrobjectprefab;

	void Start () {
	}
    void OnClick()
    {
        Invoke("Spawn", 0f);
    }
    private void Spawn()
    {
        Vector3 spawnpoint = new Vector3(255,-555,-4);
        Instantiate(nrobjectprefab, spawnpoint, Quaternion.identity);
        
    }
}
