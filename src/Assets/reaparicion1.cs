/*
 * Moves the assigned player to the first respawn point when any collider enters this trigger.
 */
using UnityEngine;
public class reaparicion1 : MonoBehaviour
{ 
    [SerializeField] private Transform player;
    [SerializeField] private Transform puntoReaparicion1;
    void OnTriggerEnter(Collider other) {
        player.transform.position=puntoReaparicion1.transform.position;
    }
}
