using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class PickupTests
{
    [Fact]
    public void FacingOpensTheHandJumpPicksUpAndDropsAndTheWheelPushesWithinReach()
    {
        Host.Load(1);
        var pickup = GameObject.Find("Camera").GetComponent<ObjectPickup>();
        var crosshair = GameObject.Find("Crosshair").GetComponent<Image>();
        var box = GameObject.Find("Box");
        Host.Frame("");
        Assert.Equal("crosshair", crosshair.sprite.name);
        Host.Frame("look=Box");
        Assert.Equal("handOpen", crosshair.sprite.name);
        Host.Frame("Jump");
        Host.Frame("");
        Assert.Same(box, pickup.heldItem);
        Assert.Equal("handClosed", crosshair.sprite.name);
        for (int frame = 0; frame < 3; frame++)
            Host.Frame("wheel=-1 dt=1");
        Assert.Equal(14, Vector3.Distance(pickup.transform.position, box.transform.position), 3);
        Host.Frame("Jump");
        Assert.Null(pickup.heldItem);
        Assert.False(box.GetComponent<Rigidbody>().isKinematic);
    }

    [Fact]
    public void Fire1StoresTheItemHeldAndAlpha1BringsItBack()
    {
        Host.Load(1);
        var pickup = GameObject.Find("Camera").GetComponent<ObjectPickup>();
        var ball = GameObject.Find("Ball");
        Host.Frame("look=Ball");
        Host.Frame("Jump");
        Host.Frame("Fire1");
        Assert.Null(pickup.heldItem);
        Assert.False(ball.GetComponent<Renderer>().enabled);
        Host.Frame("Alpha1");
        Assert.Same(ball, pickup.heldItem);
        Assert.True(ball.GetComponent<Renderer>().enabled);
    }

    [Fact]
    public void LightSwitchTurnsTheLightsOffThenOnCountingEach()
    {
        Host.Load(1);
        var lamp = GameObject.Find("Lamp").GetComponent<Light>();
        var lever = GameObject.Find("Switch").transform;
        Host.Frame("at=LightSwitch E");
        Assert.False(lamp.enabled);
        Assert.Equal(-6.9f, lever.eulerAngles.x);
        Host.Frame("at=LightSwitch E");
        Assert.True(lamp.enabled);
        Assert.Equal(6.9f, lever.eulerAngles.x);
        Host.Frame("dt=1000");
        Assert.Equal(-50 - 50 - 5 - 75 - 50 - 50 + 5 - 10, PlayerPrefs.GetInt("HighScore"));
    }

    [Fact]
    public void DummyPlayerStoresTheEquippedItemOnAAndAlpha1BringsItBack()
    {
        Host.Load(1);
        var player = new GameObject("DummyPlayer").AddComponent<DummyPlayer>();
        var box = player.equipped = GameObject.Find("Box");
        player.equipPlaceHolder = player.transform;
        player.gameObject.SendMessage("Start");
        Host.Frame("A");
        Assert.Null(player.equipped);
        Assert.False(box.GetComponent<Collider>().enabled);
        Host.Frame("Alpha1");
        Assert.Same(box, player.equipped);
        Assert.True(box.GetComponent<Collider>().enabled);
    }

    [Fact]
    public void InventoryFillsTheFirstFourSlotsWithNamesNotHeld()
    {
        var inventory = new Inventory();
        var items = Enumerable.Range(0, 6).Select(i => new GameObject("Item" + i)).ToArray();
        inventory.addTo(items[0]);
        inventory.addTo(new GameObject("Item0"));
        Assert.Null(inventory.getName(1));
        foreach (var item in items.Skip(1))
            inventory.addTo(item);
        Assert.Equal("Item3", inventory.getName(3));
        Assert.Null(inventory.getName(4));
        inventory.remove("Item2");
        Assert.Null(inventory.getName(2));
        Assert.False(inventory.isInventoryFull());
        for (int slot = 0; slot < 10; slot++)
            inventory.addIn(items[0], slot);
        Assert.True(inventory.isInventoryFull());
    }
}
