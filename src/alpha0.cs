using UnityEngine;

public class alpha0 : MonoBehaviour
{
    public GameObject kasip;

    // Sekundimõõdik
    public float aeg;
    // Nähtavus, mis langeb iga sekundiga 0.1 võrra
    public float fade = 1f;

    void Start()
    {
    }

    void Update()
    {
        // One step a frame: aeg gains the frame time, and fade drops only when a second has passed.
        if (fade >= 0f) //subtracts 10% alpha (10% visibility) from fade each second untill fade reaches 0 (0% visibility (fully transparent))
        {
            aeg += Time.deltaTime;                      // lisab möödunud kaadri aja

            if (aeg > 1)                            // 1 sekundi tagant
            {
                // When aeg passes one, alpha becomes this step's fade.
                Color cc = renderer.material.color;     // "world color"
                cc.a = fade;                            // sets fade to cc.a
                renderer.material.color = cc;           //sets new world color to cc

                aeg = 0;                            // aeg kaob

                // A step with fade at or below 0.1 destroys kasip.
                if (fade <= 0.1)                          // when fade reaches 0
                {
                    Destroy(kasip);                                   // Tekst kaobki
                }
                fade -= 0.1f;
            }
        }
    }
}
