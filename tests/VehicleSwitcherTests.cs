/*
 * Each test drives a Scene with input lines and checks the state string that each frame returns.
 */
using System;
using Xunit;

public class VehicleSwitcherTests
{
    /// <summary>
    /// Expected state for a player on foot, outside the trigger, with both components disabled.
    /// </summary>
    const string OnFoot = "player shown True, in vehicle False, prompt False, Engine False, Horn False";

    [Fact]
    public void TGetsThePlayerInThenOut()
    {
        Scene scene = new Scene(new[] { "Engine", "Horn" });
        Assert.Equal("player shown True, in vehicle False, prompt True, Engine False, Horn False", scene.Frame("enter"));
        Assert.Equal("player shown False, in vehicle True, prompt False, Engine True, Horn True", scene.Frame("t"));
        // A blank line presses no key, so the previous frame's state must hold.
        Assert.Equal("player shown False, in vehicle True, prompt False, Engine True, Horn True", scene.Frame(""));
        Assert.Equal(OnFoot, scene.Frame("t"));
    }

    [Fact]
    public void LeavingTheTriggerDisarmsT()
    {
        Scene scene = new Scene(new[] { "Engine", "Horn" });
        scene.Frame("enter");
        Assert.Equal(OnFoot, scene.Frame("exit"));
        Assert.Equal(OnFoot, scene.Frame("t"));
    }

    [Fact]
    public void AnotherColliderDoesNotArmT()
    {
        Scene scene = new Scene(new[] { "Engine", "Horn" });
        // Called directly rather than through Frame, so only the vehicle's collider enters the
        // trigger.
        scene.Switcher.OnTriggerEnter(scene.Vehicle.collider);
        Assert.Equal(OnFoot, scene.Frame("t"));
    }

    [Fact]
    public void AnUnknownNameThrowsAndLeavesLaterComponents()
    {
        Scene scene = new Scene(new[] { "Engine", "Lights", "Horn" });
        scene.Frame("enter");
        // Lights matches no component: Engine is already enabled when the switch throws, and Horn
        // stays false.
        Assert.Throws<NullReferenceException>(() => scene.Frame("t"));
        Assert.EndsWith("Engine True, Horn False", scene.Frame(""));
    }
}
