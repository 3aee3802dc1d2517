using UnityEngine;

public class sonidoPesa : MonoBehaviour
{

public GameObject musica;

    // Start is called before the first frame update
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Deactivates musica every frame, so it cannot stay active while this runs.
        musica.SetActive(false);
    }
}
