/*
 * Lets the player get into and out of a vehicle by pressing T while inside this object's trigger.
 * The trigger callbacks record whether the player is in range and show or hide the prompt object.
 * Getting in hides the player, enables the listed Vehicle components and parents the player to the
 * vehicle; getting out reverses this.
 */
using System;
using UnityEngine;

[Serializable]
public class VehicleSwitcher : MonoBehaviour
{
    public GameObject Player;
    public GameObject Vehicle;
    public string[] VehicleComponents;
    public GameObject MyGuiTexture;
    /// <summary>
    /// Its parity holds the state: each switch adds one, so even means on foot and odd means
    /// driving.
    /// </summary>
    private int key_pressed;
    private bool insideTrigger;

    public virtual void Update()
    {
        if (insideTrigger && Input.GetKeyDown(KeyCode.T))
            if (key_pressed % 2 == 0)
            {
                Player.SetActive(false);
                ActiveVehicle();
                // Parenting makes the hidden player move with the vehicle, so on exit the player
                // reappears where the vehicle now is.
                Player.transform.parent = Vehicle.transform;
                MyGuiTexture.SetActive(false);
                key_pressed++;
            }
            else if (key_pressed % 2 == 1)
            {
                Player.SetActive(true);
                Player.transform.parent = null;
                DeactiveVehicle();
                key_pressed++;
            }
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        // Only the Player's own collider counts; other objects entering the trigger are ignored.
        if (other == Player.collider)
        {
            insideTrigger = true;
            MyGuiTexture.SetActive(true);
        }
    }

    public virtual void OnTriggerExit(Collider other)
    {
        if (other == Player.collider)
        {
            insideTrigger = false;
            MyGuiTexture.SetActive(false);
        }
    }

    public virtual void ActiveVehicle()
    {
        string componentName;
        int index = 0;
        string[] components = VehicleComponents;
        int count = components.Length;
        while (index < count)
        {
            componentName = components[index];
            ((Behaviour) Vehicle.GetComponent(componentName)).enabled = true;
            index++;
        }
    }

    public virtual void DeactiveVehicle()
    {
        string componentName;
        int index = 0;
        string[] components = VehicleComponents;
        int count = components.Length;
        while (index < count)
        {
            componentName = components[index];
            ((Behaviour) Vehicle.GetComponent(componentName)).enabled = false;
            index++;
        }
    }
}
