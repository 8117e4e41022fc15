// Plays the engine's part for one level: builds it of real GameObjects with the game's components,
// sends them Start, Update, FixedUpdate and OnTrigger* as the engine would, and walks the player in.
using System;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// Loading Level1 as a single scene empties the registry of GameObjects, so it comes before any
// object is built; Level1 is also the first name in the scene list that Print shows.
SceneManager.LoadScene("Level1");
// The starting state of a saved game.
GlobalClass.Instance = new GlobalClass { silverKeys = 1, goldKeys = 1, health = 100 };

// Triggers tell the player apart by the "Player" tag, and playerCollider is the collider that each
// trigger message passes as the one entering.
GameObject player = new GameObject("Player") { tag = "Player" };
Collider playerCollider = player.AddComponent<Collider>();
player.AddComponent<PlayerHealth>();

GameObject level = new GameObject("Level");
Scene1_1 scene = level.AddComponent<Scene1_1>();
scene.playerController = player;
scene.playerPositionUp = Marker("Up", 0, 0, 10);
scene.playerPositionRight = Marker("Right", 10, 0, 0);
scene.playerPositionDown = Marker("Down", 0, 0, -10);
scene.playerPositionLeft = Marker("Left", -10, 0, 0);
scene.menu = new GameObject("Menu");
scene.sceneNameText = new GameObject("SceneName").AddComponent<Text>();

// The door finds its loading screen by these three tags; the bar starts empty, so any fill it
// shows later comes from the door.
Image loading = new GameObject("Loading") { tag = "Loading" }.AddComponent<Image>();
loading.fillAmount = 0;
new GameObject("LoadingBackground") { tag = "LoadingBackground" }.AddComponent<Image>();
Text loadingText = new GameObject("LoadingText") { tag = "LoadingText" }.AddComponent<Text>();

GameObject gold = new GameObject("Gold");
gold.AddComponent<CollectGold>();

GameObject checkpoint = new GameObject("Checkpoint");
checkpoint.AddComponent<CheckpointUnlock>().checkpointNumber = 1;
CheckpointManager manager = checkpoint.AddComponent<CheckpointManager>();
manager.checkpointNumber = 1;
manager.goldKey = new GameObject("GoldKey");

GameObject fire = new GameObject("Fire");
fire.AddComponent<SimpleFire>();

GameObject door = new GameObject("Door");
SceneChange sceneChange = door.AddComponent<SceneChange>();
sceneChange.sceneName = "Level2";
sceneChange.direction = 1;
sceneChange.rotAngle = 90;

// Only these objects get Start, Update and FixedUpdate; the markers, menu, key and UI objects get
// no frame messages.
GameObject[] objects = { player, level, gold, checkpoint, fire, door };
Send("Start");
Frame();
Print("arrived");
Enter(gold);
Print("gold");
Enter(checkpoint);
Print($"checkpoint (unlocked {GlobalClass.Instance.isCheckpoint1})");
// Time moves only in Frame, so this runs frames until three seconds have passed, about 150 at the
// 0.02 default, sending the fire one OnTriggerStay before each.
for (float end = Time.time + 3; Time.time < end; Frame())
{
    fire.SendMessage("OnTriggerStay", playerCollider);
}
Print("fire");
Enter(door);
for (int i = 0; i < 10; i++) Frame();
// Ten frames give the door's Update time to fill the bar, which is printed to one decimal.
Print($"door ({loadingText.text}, bar {loading.fillAmount:F1})");
Enter(door);
Print("door again");

GameObject Marker(string name, float x, float y, float z)
{
    GameObject marker = new GameObject(name);
    marker.transform.position = new Vector3(x, y, z);
    return marker;
}

void Send(string message)
{
    foreach (GameObject go in objects) go.SendMessage(message);
}

// Time advances before Update, so Update reads the new time; each frame is one Update pass and
// then one FixedUpdate pass over every object.
void Frame()
{
    Time.time += Time.deltaTime;
    Send("Update");
    Send("FixedUpdate");
}

void Enter(GameObject trigger)
{
    trigger.SendMessage("OnTriggerEnter", playerCollider);
    Frame();
}

void Print(string step)
{
    GlobalClass state = GlobalClass.Instance;
    Console.WriteLine($"{step}: gold {state.gold}, gold keys {state.goldKeys}, silver keys {state.silverKeys}, " +
        $"health {state.health}, isDead {state.isDead}, message \"{state.message}\", " +
        $"scenes asked for [{string.Join(", ", SceneManager.scenesAskedFor)}]");
}
