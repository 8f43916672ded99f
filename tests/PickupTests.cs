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
        Host.Frame("look=Nothing");
        Assert.Equal("crosshair", crosshair.sprite.name);
        Host.Frame("look=Keys Jump");//no Rigidbody, nothing to pick up
        Assert.Equal("crosshair", crosshair.sprite.name);
        Assert.Null(pickup.heldItem);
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
        var box = GameObject.Find("Box");
        Host.Frame("look=Ball");
        Host.Frame("Jump");
        Host.Frame("Alpha5");//an empty slot
        Assert.True(ball.GetComponent<Renderer>().enabled);
        Host.Frame("Fire1");
        Assert.Null(pickup.heldItem);
        Assert.False(ball.GetComponent<Renderer>().enabled);
        Host.Frame("Alpha1");
        Assert.Same(ball, pickup.heldItem);
        Assert.True(ball.GetComponent<Renderer>().enabled);
        Host.Frame("Fire1");
        Assert.Null(pickup.heldItem);
        Host.Frame("look=Box Jump");
        box.name = "Ball";//a name that is stored already stays in the hand
        Host.Frame("Fire1");
        Assert.Same(box, pickup.heldItem);
        Assert.True(box.GetComponent<Renderer>().enabled);
    }

    [Fact]
    public void LightSwitchTurnsTheLightsOffThenOnCountingEach()
    {
        Host.Load(1);
        var lamp = GameObject.Find("Lamp").GetComponent<Light>();
        var lever = GameObject.Find("Switch").transform;
        Host.Frame("at=LightSwitch E");
        Host.Frame("at=LightSwitch E");//held, not pressed again
        Assert.False(lamp.enabled);
        Assert.Equal(-6.9f, lever.eulerAngles.x);
        Host.Frame("");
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
        player.gameObject.SendMessage("Update");//A again with nothing equipped
        Host.Frame("Alpha1");
        Assert.Same(box, player.equipped);
        Host.Frame("A");
        Assert.Null(player.equipped);
        var ball = player.equipped = GameObject.Find("Ball");
        Host.Frame("Alpha1");
        Host.Frame("Alpha1");//held: one swap
        Host.Frame("Alpha2");//an empty slot
        Assert.Same(box, player.equipped);
        Assert.True(box.GetComponent<Collider>().enabled);
        Assert.False(ball.GetComponent<Collider>().enabled);
        box.name = "Ball";
        Host.Frame("A");
        Assert.Same(box, player.equipped);
        Assert.True(box.GetComponent<Collider>().enabled);
    }

    [Fact]
    public void InventoryFillsTheFirstFourSlotsWithNamesNotHeld()
    {
        var inventory = new Inventory();
        var items = Enumerable.Range(0, 6).Select(i => new GameObject("Item" + i)).ToArray();
        Assert.True(inventory.addTo(items[0]));
        Assert.False(inventory.addTo(new GameObject("Item0")));
        Assert.Null(inventory.getName(1));
        Assert.Equal(new[] { true, true, true, false, false }, items.Skip(1).Select(inventory.addTo));
        Assert.Equal("Item3", inventory.getName(3));
        Assert.Null(inventory.getObject(4));
        inventory.remove("Item2");
        Assert.Null(inventory.getName(2));
        Assert.False(inventory.isInventoryFull());
        for (int slot = 0; slot < 10; slot++)
            inventory.addIn(items[0], slot);
        Assert.True(inventory.isInventoryFull());
    }
}
