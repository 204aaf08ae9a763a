// The editor's part: builds the objects, wires a VehicleSwitcher to them and plays one frame per input line.
using System;
using UnityEngine;

public class Engine : MonoBehaviour { }
public class Horn : MonoBehaviour { }

public class Scene
{
    public GameObject Player = new GameObject();
    public GameObject Vehicle = new GameObject();
    public GameObject Prompt = new GameObject();
    public VehicleSwitcher Switcher = new VehicleSwitcher();

    /// <summary>
    /// Both vehicle components start disabled because the stub's enabled defaults to false, the
    /// prompt starts hidden and the player starts shown.
    /// </summary>
    public Scene(string[] names)
    {
        Vehicle.components.Add(new Engine());
        Vehicle.components.Add(new Horn());
        Prompt.SetActive(false);
        Switcher.Player = Player;
        Switcher.Vehicle = Vehicle;
        // The names reach the switcher as given, and the last test shows that a name matching no
        // component throws partway through the list.
        Switcher.VehicleComponents = names;
        Switcher.MyGuiTexture = Prompt;
    }

    public string Frame(string line)
    {
        if (line == "enter")
            Switcher.OnTriggerEnter(Player.collider);
        if (line == "exit")
            Switcher.OnTriggerExit(Player.collider);
        // This is reset every frame, so a T press lasts for exactly one Update; otherwise every
        // later frame would still read T as pressed.
        Input.KeyDown = line == "t" ? KeyCode.T : KeyCode.None;
        Switcher.Update();
        // In vehicle compares references and is true only when the player's transform parent is
        // the vehicle's own Transform.
        string state = "player shown " + Player.activeSelf + ", in vehicle " + (Player.transform.parent == Vehicle.transform) + ", prompt " + Prompt.activeSelf;
        foreach (Behaviour component in Vehicle.components)
            state += ", " + component.GetType().Name + " " + component.enabled;
        return state;
    }

    public static void Main(string[] args)
    {
        Scene scene = new Scene(args);
        string line;
        while ((line = Console.ReadLine()) != null)
            Console.WriteLine(scene.Frame(line));
    }
}
