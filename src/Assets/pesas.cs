using UnityEngine;
public class pesas : MonoBehaviour
{ 
    // Start is called before the first frame update
    void Start() {
    }
    // Update is called once per frame
    void Update() {
    }
    void OnTriggerEnter(Collider other) {
    AudioSource audio = GetComponent<AudioSource>();
        audio.Play();
        if(other.name=="Player") {
            other.GetComponent<PlayerScript>().puntos++;
            // Hiding the mesh and disabling the collider stop further pickups without destroying
            // the object.
            MeshRenderer renderer = GetComponent<MeshRenderer>();
            renderer.enabled=false;
            BoxCollider box = GetComponent<BoxCollider>();
            box.enabled=false;
        }
    }
}
