// The start: a console host that plays Unity's part for the game's scripts. It builds the scenes that the
// editor would hold (bare named sprites and materials stand for the art), reads the player's input a frame
// a line, and sends the engine's messages: Awake and Start when a scene loads, then OnTriggerStay and Update.
using System;
using System.Globalization;
using System.Linq;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

bool quit = false;
Application.quitting += () => quit = true;
Host.Load(0);
Console.WriteLine(Host.Status());
string line;
while (!quit && (line = Console.ReadLine()) != null)
{
    Host.Frame(line);
    Console.WriteLine(Host.Status());
}

public static class Host
{
    static int loadedScene;

    // the old scene's objects leave, the new scene's are built, woken and started; no key is held over
    public static void Load(int scene)
    {
        Input.pressed.Clear();
        SceneManager.LoadScene(scene);
        loadedScene = scene;
        foreach (var gameObject in UnityEngine.Object.FindObjectsOfType<GameObject>())
            UnityEngine.Object.Destroy(gameObject);
        if (scene == 0)
            Add<MainMenu>("Menu").startScene = 1;
        else if (scene == 1)
            BuildLevel();
        else
        {
            var endScreen = Add<EndScreen>("EndScreen");
            endScreen.MainMenu = 0;
            endScreen.maxTime = 5;
            endScreen.myScore = Add<Text>("Score");
        }
        Send("Awake");
        Send("Start");
    }

    // one line of input: the frame's keys and buttons, wheel=N, at=NAME, look=NAME, dt=SECONDS and the menu's buttons
    public static void Frame(string line)
    {
        Input.pressedBefore.Clear();
        Input.pressedBefore.UnionWith(Input.pressed);
        Input.pressed.Clear();
        Input.axes.Clear();
        Time.deltaTime = 0.02f;
        GameObject at = null;
        foreach (string token in line.Split(' ', StringSplitOptions.RemoveEmptyEntries))
        {
            string[] pair = token.Split('=');
            switch (pair[0])
            {
                case "dt": Time.deltaTime = float.Parse(pair[1], CultureInfo.InvariantCulture); break;
                case "wheel": Input.axes["Mouse ScrollWheel"] = float.Parse(pair[1], CultureInfo.InvariantCulture); break;
                case "at": at = GameObject.Find(pair[1]); break;
                case "look":
                    Transform camera = GameObject.Find("Camera")?.transform, target = GameObject.Find(pair[1])?.transform;
                    if (camera != null && target != null)
                        camera.forward = (target.position - camera.position).normalized;
                    break;
                case "start": case "easy": case "medium": case "hard": case "exit":
                    foreach (var menu in UnityEngine.Object.FindObjectsOfType<MainMenu>())
                        Send(token, menu.gameObject);
                    break;
                default: Input.pressed.Add(token); break;
            }
        }
        Time.time += Time.deltaTime;
        if (at != null)
            Send("OnTriggerStay", at, GameObject.Find("Player").GetComponent<Collider>());
        Send("Update");
        if (SceneManager.GetActiveScene().buildIndex != loadedScene)
            Load(SceneManager.GetActiveScene().buildIndex);
    }

    // the scene, the timer's or end screen's text, the crosshair, the item held and the level's flags that are set
    public static string Status()
    {
        var texts = UnityEngine.Object.FindObjectsOfType<Text>().Select(t => t.text);
        var flags = UnityEngine.Object.FindObjectsOfType<LevelManager>().SelectMany(manager => typeof(LevelManager).GetFields()
            .Where(f => f.FieldType == typeof(bool) && (bool)f.GetValue(manager)).Select(f => f.Name));
        return $"scene {loadedScene} | {string.Join(" ", texts)} | crosshair {GameObject.Find("Crosshair")?.GetComponent<Image>().sprite.name}"
            + $" | holding {UnityEngine.Object.FindObjectsOfType<ObjectPickup>().FirstOrDefault()?.heldItem?.name} | {string.Join(" ", flags)}";
    }

    // a script's exception is printed and the frame goes on, as in Unity
    static void Send(string message, GameObject target = null, object value = null)
    {
        foreach (var gameObject in target != null ? new[] { target } : UnityEngine.Object.FindObjectsOfType<GameObject>())
        {
            try
            {
                gameObject.SendMessage(message, value);
            }
            catch (Exception e)
            {
                Console.WriteLine(e.GetType().Name + ": " + e.Message);
            }
        }
    }

    static T Add<T>(string name, Vector3 position = default) where T : Component, new()
    {
        var gameObject = new GameObject(name);
        gameObject.transform.position = position;
        return gameObject.AddComponent<T>();
    }

    static void BuildLevel()
    {
        var manager = Add<LevelManager>("LevelManager");
        manager.endScene = 2;
        Add<Text>("Timer").gameObject.AddComponent<CountdownTimer>();
        var player = Add<Collider>("Player", new Vector3(0, 1, 0)).gameObject;
        player.tag = "Player";
        player.layer = 2;//ignored by the pick-up ray
        var pickup = Add<ObjectPickup>("Camera", new Vector3(0, 1.5f, 0));
        pickup.raycastOffset = pickup.itemPlace = pickup.transform;
        manager.playerControls = pickup;
        var crosshair = pickup.crosshair = Add<CrosshairSwitcher>("Crosshair");
        crosshair.crosshair = new Sprite { name = "crosshair" };
        crosshair.handOpen = new Sprite { name = "handOpen" };
        crosshair.handClosed = new Sprite { name = "handClosed" };
        crosshair.gameObject.AddComponent<Image>().sprite = crosshair.crosshair;
        var fader = Add<Image>("ScreenFader");
        fader.color = new Color(0, 0, 0, 0);

        // each objective and loose object with a collider at a place of its own, in a row before the player
        int place = 0;
        T Place<T>(string name) where T : Component, new()
        {
            var component = Add<T>(name, new Vector3(2 * place++ - 13, 1.5f, 8));
            component.gameObject.AddComponent<Collider>();
            return component;
        }
        manager.shower = Place<Shower>("Shower");
        manager.shower.screeFader = fader;
        manager.shower.fadeOutSpeed = 2;
        manager.toothbrush = Place<Toothbrush>("Toothbrush");
        manager.cloths = Place<Cloths>("Cloths");
        manager.breakfest = Place<Breakfest>("Breakfest");
        manager.keys = Place<Keys>("Keys");
        manager.wallet = Place<Wallet>("Wallet");
        manager.phone = Place<Phone>("Phone");
        manager.post = Place<Post>("Post");
        manager.computer = Place<Computer>("Computer");
        manager.computer.gameObject.AddComponent<Renderer>().material = new Material { name = "computerOff" };
        manager.computer.onTexture = new Material { name = "computerOn" };
        manager.lightSwitch = Place<LightSwitch>("LightSwitch");
        manager.lightSwitch.gameObject.AddComponent<AudioSource>();
        manager.lightSwitch.switchTransform = new GameObject("Switch").transform;
        manager.lightSwitch.lights = new[] { new GameObject("Lamp").AddComponent<Light>() };
        Place<MainDoor>("MainDoor").gameObject.AddComponent<AudioSource>();
        foreach (string loose in new[] { "Box", "Ball" })
            Place<Rigidbody>(loose).gameObject.AddComponent<Renderer>();
    }
}
