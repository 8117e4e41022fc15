/*
 * Drives each game script through the messages the engine would send, and checks what it leaves in
 * GlobalClass.Instance, in its components and in the scene lists. Level's constructor resets the
 * static Time, Input, SceneManager and Advertisement state, so every test starts at time zero with
 * no scenes asked for. Tests build their objects with Add, Player and Other, and send Start before
 * other messages where a script sets itself up there. They rely on the order of the sends: each
 * assertion reads state left by the calls before it.
 */
using System.IO;
using System.Text.Json;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class StandardAssetsTests : Level
{
    static GlobalClass State => GlobalClass.Instance;
    /// <summary>
    /// A single clip, so whichever valid index a script picks, the test knows which clip plays.
    /// </summary>
    static AudioClip[] Clips() => new[] { new AudioClip() };

    [Fact]
    public void HeartbeatPicksTheClipOnceTheBeatEnds()
    {
        var beats = Add<Beats>();
        beats.beatSource = Add<AudioSource>();
        beats.lowHeartBeat = new AudioClip();
        beats.fastHeartBeat = new AudioClip();
        Send(beats, "Update");
        Assert.Same(beats.lowHeartBeat, beats.beatSource.clip);

        // The low beat from the first Update is still playing, because the stub's source plays
        // until Stop, so turning running on changes nothing until Stop ends that clip.
        State.isRunning = true;
        Send(beats, "Update");
        Assert.Same(beats.lowHeartBeat, beats.beatSource.clip);
        beats.beatSource.Stop();
        Send(beats, "Update");
        Assert.Same(beats.fastHeartBeat, beats.beatSource.clip);
        Assert.True(beats.beatSource.isPlaying);
    }

    [Fact]
    public void BladeTrapShowsItsBladesWhileThePlayerIsInside()
    {
        var trap = Add<BladeTrap>();
        var sound = trap.gameObject.AddComponent<AudioSource>();
        Renderer blade = Add<Renderer>(), edge = Add<Renderer>();
        var bare = new GameObject("Bare");
        // The chained assignment makes both blade and Bare children of the trap, and edge sits
        // under Bare, which has no Renderer, so the trap must reach renderers one and two levels
        // down.
        blade.transform.parent = bare.transform.parent = trap.transform;
        edge.transform.parent = bare.transform;

        Send(trap, "Start");
        Send(trap, "OnTriggerEnter", Other());
        Assert.False(blade.enabled || edge.enabled || sound.isPlaying);
        Send(trap, "OnTriggerEnter", Player());
        Assert.True(blade.enabled && edge.enabled && sound.isPlaying);
        Send(trap, "OnTriggerExit", Player());
        Assert.False(blade.enabled || edge.enabled || sound.isPlaying);
    }

    [Fact]
    public void EndingCutscenePlaysItsCuesFrameByFrame()
    {
        var cutscene = Add<CenematicFinal>();
        var camera = Add<Camera>();
        // Camera.main is found by the MainCamera tag, so the tag is set before the cutscene first
        // reads the camera.
        camera.gameObject.tag = "MainCamera";
        SpriteRenderer background = Add<SpriteRenderer>(), news = Add<SpriteRenderer>();
        cutscene.backgroundImage = background.gameObject;
        cutscene.news = news.gameObject;
        cutscene.dialogue = Add<Text>();
        cutscene.image2 = new Sprite();
        cutscene.image8 = new Sprite();
        Send(cutscene, "Start");
        Assert.Equal("cenematicFinal", State.sceneName);
        Assert.False(news.enabled);

        // Frames 1 to 3899 play the whole cutscene without leaving it; the field of view at frame
        // 134 matches 60 − 134 × 0.05 = 53.3, and the 3900th Update below is the one that asks for
        // CreditsMainMenu.
        for (int frame = 1; frame < 3900; frame++)
        {
            Send(cutscene, "Update");
            if (frame == 134) Assert.Equal(53.3f, camera.fieldOfView, 0.01f);
            if (frame == 900) Assert.Same(cutscene.image2, background.sprite);
        }
        Assert.Same(cutscene.image8, background.sprite);
        Assert.True(news.enabled);
        Assert.Equal("Mrityu is just a beginning ?", cutscene.dialogue.text);
        Assert.Empty(SceneManager.scenesAskedFor);
        Send(cutscene, "Update");
        Assert.Equal("reset", State.sceneName);
        Assert.Equal(new[] { "CreditsMainMenu" }, SceneManager.scenesAskedFor);
    }

    [Fact]
    public void CharacterVoicesPutDeathOverHurtOverSwearingOverBreathing()
    {
        var voices = Add<CharacterVoices>();
        var player = voices.musicPlayer = Add<AudioSource>();
        voices.breathingSounds = Clips();
        voices.swearingWords = Clips();
        voices.hurtSounds = Clips();
        voices.deathSounds = Clips();
        Send(voices, "FixedUpdate");
        Assert.Equal((voices.breathingSounds[0], 0.15f), (player.clip, player.volume));

        // With all three flags set, death wins, and the hurt and swearing flags stay set for
        // later.
        State.isDead = State.isHurt = State.isSwearing = true;
        Send(voices, "FixedUpdate");
        Assert.Same(voices.deathSounds[0], player.clip);
        Assert.True(State.isHurt && State.isSwearing);
        // Stopping the death clip while isDead is still set starts nothing, so the death sound is
        // not replayed.
        player.Stop();
        Send(voices, "FixedUpdate");
        Assert.False(player.isPlaying);
        State.isDead = false;
        Send(voices, "FixedUpdate");
        Assert.Equal((voices.hurtSounds[0], 1f), (player.clip, player.volume));
        Assert.False(State.isHurt);
        Assert.True(State.isSwearing);
        player.volume = 0;
        Send(voices, "FixedUpdate");
        Assert.Equal((voices.swearingWords[0], 1f), (player.clip, player.volume));
        Assert.False(State.isSwearing);
        // With every flag cleared, breathing does not take over while the swearing clip still
        // plays.
        Send(voices, "FixedUpdate");
        Assert.Same(voices.swearingWords[0], player.clip);
    }

    [Theory]
    [InlineData(3, -1000f)]
    [InlineData(6, 0f)]
    public void CheckpointKeyGoesAwayWhenItsCheckpointIsUnlocked(int checkpointNumber, float x)
    {
        // Only checkpoint 3 is marked unlocked: its key moves to x −1000, while number 6, beyond
        // the isCheckpoint1 to isCheckpoint5 flags, leaves its key at the origin.
        State.isCheckpoint3 = true;
        var manager = Add<CheckpointManager>();
        manager.checkpointNumber = checkpointNumber;
        manager.goldKey = new GameObject("GoldKey");
        Send(manager, "Start");
        Assert.Equal(x, manager.goldKey.transform.position.x);
    }

    [Fact]
    public void CheckpointUnlockSpendsAGoldKeyForALivingPlayer()
    {
        var unlock = Add<CheckpointUnlock>();
        unlock.checkpointNumber = 4;
        Send(unlock, "OnTriggerEnter", Player());
        Assert.Equal("Gold key needed", State.message);

        // A dead player, and then checkpoint 6, each leave the flag unset and the trigger at x 0;
        // only the living player at checkpoint 4 spends the key, sets the flag and sends the
        // trigger to −1000 on every axis.
        State.goldKeys = 1;
        State.isDead = true;
        Send(unlock, "OnTriggerEnter", Player());
        unlock.checkpointNumber = 6;
        State.isDead = false;
        Send(unlock, "OnTriggerEnter", Player());
        Assert.False(State.isCheckpoint4);
        Assert.Equal(0f, unlock.transform.position.x);

        State.goldKeys = 1;
        unlock.checkpointNumber = 4;
        Send(unlock, "OnTriggerEnter", Player());
        Assert.Equal(0, State.goldKeys);
        Assert.True(State.isCheckpoint4);
        AssertNear(new Vector3(-1000, -1000, -1000), unlock.transform.position);
    }

    [Fact]
    public void GoldPickupGivesTwoGold()
    {
        var pickup = Add<CollectGold>();
        Send(pickup, "OnTriggerEnter", Player());
        Assert.Equal((2, "+2 Gold"), (State.gold, State.message));
        Assert.Equal(-1000f, pickup.transform.position.y);
    }

    [Fact]
    public void CreditsRiseThenLoadTheMenu()
    {
        var credits = Add<CreditsManager>();
        credits.names = new GameObject("Names");
        // Starting just under 16.5, one FixedUpdate raises the names by 0.0025 to 16.5005 without
        // leaving; the next FixedUpdate and goBack then each ask for MenuVariation, giving two
        // entries.
        credits.names.transform.position = new Vector3(0, 16.498f, 0);
        Send(credits, "Start");
        Send(credits, "FixedUpdate");
        Assert.Equal(16.5005f, credits.names.transform.position.y, 0.0001f);
        Assert.Empty(SceneManager.scenesAskedFor);
        Send(credits, "FixedUpdate");
        credits.goBack();
        Assert.Equal(new[] { "MenuVariation", "MenuVariation" }, SceneManager.scenesAskedFor);
    }

    [Fact]
    public void DemonSoundsStartOnceSomethingStaysInItsTrigger()
    {
        var demon = Add<DemonController>();
        demon.musicPlayer = Add<AudioSource>();
        demon.demonSounds = Clips();
        Send(demon, "Update");
        Assert.False(demon.musicPlayer.isPlaying);
        // Any collider staying in the trigger, not only the player, starts the sounds on the next
        // Update.
        Send(demon, "OnTriggerStay", Other());
        Send(demon, "Update");
        Assert.True(demon.musicPlayer.isPlaying);
        Assert.Same(demon.demonSounds[0], demon.musicPlayer.clip);
    }

    [Fact]
    public void SkeletonFallsOnceForThePlayer()
    {
        var trap = Add<FallingSkeleton>();
        trap.skeleton = new GameObject("Skeleton");
        Send(trap, "OnTriggerEnter", Other());
        Assert.Null(trap.skeleton.GetComponent<Rigidbody>());
        Send(trap, "OnTriggerEnter", Player());
        var body = trap.skeleton.GetComponent<Rigidbody>();
        Assert.Equal(5f, body.mass);
        // Lowering the mass and entering again shows that the second entry leaves the body's mass
        // alone.
        body.mass = 1;
        Send(trap, "OnTriggerEnter", Player());
        Assert.Equal(1f, trap.skeleton.GetComponent<Rigidbody>().mass);
    }

    [Fact]
    public void FinalTriggerLoadsTheEnding()
    {
        Send(Add<FinalTrigger>(), "OnTriggerEnter", Player());
        Assert.Equal(new[] { "cenematicFinal" }, SceneManager.scenesAskedFor);
    }

    [Fact]
    public void FlyingZombieTurnsBackAfterItsFlyingTime()
    {
        var player = Player();
        player.transform.position = new Vector3(7, 0, 0);
        var zombie = Add<FlyingZombie>();
        zombie.musicPlayer = Add<AudioSource>();
        zombie.direction = 1;
        zombie.flyingTime = 3;
        // Three steps of 0.1 along x reach 0.3, where flyingTime 3 turns the zombie to direction
        // 2, facing (−0.643, −0.766, 0): 40° off straight down, towards −x.
        for (int i = 0; i < 3; i++) Send(zombie, "FixedUpdate");
        AssertNear(new Vector3(0.3f, 0, 0), zombie.transform.position);
        Assert.Equal(2, zombie.direction);
        AssertNear(new Vector3(-0.643f, -0.766f, 0), zombie.transform.forward);
        Assert.True(zombie.musicPlayer.isPlaying);

        zombie.musicPlayer.Stop();
        player.transform.position = new Vector3(3, 0, 0);
        // Three more steps bring it back to the origin and to direction 1; with the player now at
        // x 3, the stopped sound is not started again.
        for (int i = 0; i < 3; i++) Send(zombie, "FixedUpdate");
        AssertNear(new Vector3(), zombie.transform.position);
        Assert.Equal(1, zombie.direction);
        Assert.False(zombie.musicPlayer.isPlaying);
    }

    [Fact]
    public void MantraChantingPlaysItsSource()
    {
        var mantra = Add<MrityunjayMantra>();
        mantra.asource = Add<AudioSource>();
        mantra.MantraChanting();
        Assert.True(mantra.asource.isPlaying);
    }

    [Fact]
    public void LevelEntryPlacesThePlayerSavesEachFrameAndOpensMenusOnlyForTheLiving()
    {
        // Direction 1 sends the player to playerPositionRight, the one marker away from the
        // origin, turned by rotAngle 90 about y; the dead and loading state shows what Start
        // resets.
        GlobalClass.Instance = new GlobalClass { direction = 1, rotAngle = 90, health = 0, isDead = true, isLoading = true, sceneName = "Hall", gold = 7 };
        var level = Add<Scene1_1>();
        var player = level.playerController = Player().gameObject;
        level.playerPositionUp = level.playerPositionDown = level.playerPositionLeft = new GameObject("Marker");
        level.playerPositionRight = new GameObject("Right");
        level.playerPositionRight.transform.position = new Vector3(10, 1, 0);
        level.menu = new GameObject("Menu");
        level.sceneNameText = Add<Text>();
        string saveFile = Path.Combine(Application.persistentDataPath, "save.json");
        // The save is deleted first, and playerPosition x 4 is set only after Start, so the file
        // read below was written by Update.
        File.Delete(saveFile);
        Send(level, "Start");
        // Level's constructor cleared the next ad result, so no ad is ready at Start.
        Assert.Equal("Ad not available, Please try after few minutes", State.inAppMsg);
        Assert.Equal((100, false, false, "Hall"), (State.health, State.isDead, State.isLoading, level.sceneNameText.text));
        AssertNear(new Vector3(10, 1, 0), player.transform.position);
        AssertNear(new Vector3(0, 90, 0), player.transform.rotation.eulerAngles);

        player.transform.position = new Vector3(4, 5, 6);
        Send(level, "Update");
        var save = JsonDocument.Parse(File.ReadAllText(saveFile)).RootElement;
        Assert.Equal(4f, save.GetProperty("playerPosition").GetProperty("x").GetSingle());
        Assert.Equal(7, save.GetProperty("gold").GetInt32());

        // Being dead blocks pausing, and loading blocks the map and inventory: the menu stays
        // shown and no scene is asked for.
        State.isDead = true;
        level.PauseGame();
        State.isDead = false;
        State.isLoading = true;
        level.OpenMap();
        level.OpenInventory();
        Assert.True(level.menu.activeSelf);
        Assert.Empty(SceneManager.scenesAskedFor);
        State.isLoading = false;
        level.PauseGame();
        Assert.Equal(0, State.inventoryFlag);
        level.OpenMap();
        level.OpenInventory();
        Assert.Equal((false, 0f, 2), (level.menu.activeSelf, Time.timeScale, State.inventoryFlag));
        // The three menus load additively, so Level stays loaded under them and nothing empties
        // the object registry.
        Assert.Equal(new[] { "Level", "PauseMenu", "Map", "Inventory" }, SceneManager.loadedScenes);

        // _paused makes the next Update show the menu again and set timeScale back to 1.
        level._paused = true;
        Send(level, "Update");
        Assert.Equal((true, 1f), (level.menu.activeSelf, Time.timeScale));
    }

    [Fact]
    public void DoorSpendsASilverKeyAndShowsTheLoadingScreen()
    {
        var bar = Add<Image>();
        bar.gameObject.tag = "Loading";
        bar.fillAmount = 0;
        var background = Add<Image>();
        background.gameObject.tag = "LoadingBackground";
        var text = Add<Text>();
        text.gameObject.tag = "LoadingText";
        var door = Add<SceneChange>();
        door.direction = 2;
        door.sceneName = "Cellar";
        door.rotAngle = 180;
        // Without a silver key only the message is set; with a key but a dead player, nothing is
        // asked for.
        Send(door, "OnTriggerEnter", Player());
        Assert.Equal("Silver key needed", State.message);
        State.silverKeys = 1;
        State.isDead = true;
        Send(door, "OnTriggerEnter", Player());
        Assert.Empty(SceneManager.scenesAskedFor);

        State.isDead = false;
        Send(door, "OnTriggerEnter", Player());
        Assert.Equal((0, 2, "Cellar", 180, true), (State.silverKeys, State.direction, State.sceneName, State.rotAngle, State.isLoading));
        Assert.Equal(-1000f, door.transform.position.x);
        Assert.Equal((0.9f, "LOADING"), (background.color.a, text.text));
        Assert.Equal(new[] { "Cellar" }, SceneManager.scenesAskedFor);
        // The bar starts at 0, so the 0.9 it reaches after twenty Updates is filled by the door.
        for (int i = 0; i < 20; i++) Send(door, "Update");
        Assert.Equal(0.9f, bar.fillAmount, 0.001f);
    }

    [Fact]
    public void ScriptAnimationMovesAndPulses()
    {
        var anim = Add<ScriptAnim>();
        anim.childGameObject = new GameObject("Child");
        Send(anim, "Start");
        Send(anim, "Update");
        // The first Update pulses the child to 1.2; the second brings it back to one and has moved
        // the object 0.1 along x.
        Assert.Equal(1.2f, anim.childGameObject.transform.localScale.x, 0.001f);
        Send(anim, "Update");
        Assert.Equal(0.1f, anim.transform.position.x, 0.001f);
        AssertNear(Vector3.one, anim.childGameObject.transform.localScale);
    }

    [Fact]
    public void FireHurtsThePlayerOncePerDelayUntilDeath()
    {
        var player = new GameObject("Player");
        player.AddComponent<PlayerHealth>();
        var feet = Add<Collider>();
        // The collider is on a child of the player, so the damage reaches PlayerHealth through
        // SendMessageUpwards, which walks up the parents.
        feet.transform.parent = player.transform;
        State.health = 40;
        var fire = Add<SimpleFire>();
        // At 0.5 s no hit lands yet; at 1.5 s two stays in the same instant take 20 only once, and
        // at 2.6 s the next 20 takes the health from 20 to 0, which PlayerHealth turns into
        // isDead.
        Time.time = 0.5f;
        Send(fire, "OnTriggerStay", feet);
        Assert.Equal(40, State.health);

        Time.time = 1.5f;
        Send(fire, "OnTriggerStay", feet);
        Send(fire, "OnTriggerStay", feet);
        Assert.Equal((20, true, false), (State.health, State.isHurt, State.isDead));
        Time.time = 2.6f;
        Send(fire, "OnTriggerStay", feet);
        Assert.Equal((0, true), (State.health, State.isDead));
    }

    [Fact]
    public void AnyColliderSetsSwearing()
    {
        Send(Add<TriggerSwear>(), "OnTriggerEnter", Other());
        Assert.True(State.isSwearing);
    }

    [Fact]
    public void TutorialWrapsBothWaysAndGoesBackToTheMainMenu()
    {
        var mainMenu = Add<MainMenu>();
        mainMenu.menu = new GameObject("Menu");
        mainMenu.menu.SetActive(false);
        // Frozen time and a hidden menu are the state the tutorial opens from; Tutorial loads
        // additively, so Level stays loaded.
        Time.timeScale = 0;
        SceneManager.LoadScene("Tutorial", LoadSceneMode.Additive);
        var tutorial = Add<TutorialManager>();
        tutorial.backImageSprite = Add<Image>();
        tutorial.images = new[] { new Sprite(), new Sprite(), new Sprite() };
        Send(tutorial, "Start");
        Assert.Same(tutorial.images[0], tutorial.backImageSprite.sprite);
        // With three images, going back from the first wraps to index 2, and going forward from
        // the last wraps to 0.
        tutorial.prevImage();
        Assert.Same(tutorial.images[2], tutorial.backImageSprite.sprite);
        tutorial.nextImage();
        Assert.Same(tutorial.images[0], tutorial.backImageSprite.sprite);

        tutorial.goBack();
        Assert.Equal(new[] { "Level" }, SceneManager.loadedScenes);
        // MainMenu's Update acts only when _paused is set, so the shown menu and timeScale 1 prove
        // that goBack set that flag as well as unloading Tutorial.
        Send(mainMenu, "Update");
        Assert.Equal((true, 1f), (mainMenu.menu.activeSelf, Time.timeScale));
    }

    [Fact]
    public void RewardedAdGivesGoldByItsResult()
    {
        var ad = Add<UnityAd>();
        // Each Show takes the result set just before it and clears it, so the calls see no ad,
        // then Finished, Skipped and Failed; together they leave 5 gold and the failure message.
        ad.ShowRewardedAd();
        Assert.Equal("Ad not available, Please try after few minutes", State.inAppMsg);
        Advertisement.resultOfNextAd = ShowResult.Finished;
        ad.ShowRewardedAd();
        Advertisement.resultOfNextAd = ShowResult.Skipped;
        ad.ShowRewardedAd();
        Advertisement.resultOfNextAd = ShowResult.Failed;
        ad.ShowRewardedAd();
        Assert.Equal((5, "Ad failed, Please try after few minutes"), (State.gold, State.inAppMsg));
    }

    [Theory]
    [InlineData(1, 0.5f, 0, 0)]
    [InlineData(2, 0, 0, -0.5f)]
    [InlineData(3, 0, -0.5f, 0)]
    public void WeaponMovesOnceThePlayerEnters(int direction, float x, float y, float z)
    {
        var attack = Add<WeaponAttack>();
        attack.weapon = new GameObject("Weapon");
        attack.direction = direction;
        Send(attack, "Start");
        // The first Update comes before the player enters; the one after it gives a 0.5 step:
        // direction 1 along +x, 2 along −z, 3 down y.
        Send(attack, "Update");
        Send(attack, "OnTriggerEnter", Player());
        Send(attack, "Update");
        AssertNear(new Vector3(x, y, z), attack.weapon.transform.position);
    }

    [Fact]
    public void ZombieChasesAtItsHeightAndPausesUnderTheFlashlight()
    {
        var zombie = Add<ZombieAI>();
        var anim = zombie.gameObject.AddComponent<Animator>();
        zombie.musicPlayer = Add<AudioSource>();
        zombie.demonSounds = Clips();
        zombie.player = Player().gameObject;
        zombie.player.transform.position = new Vector3(10, 5, 10);
        Send(zombie, "Start");
        Send(zombie, "Update");
        // Without Run set on its Animator, the zombie does not move.
        AssertNear(new Vector3(), zombie.transform.position);

        anim.SetBool("Run", true);
        // 200 Updates with Run set move it towards the player in x and z only, keeping y at 0
        // though the player is at 5.
        for (int i = 0; i < 200; i++) Send(zombie, "Update");
        var chased = zombie.transform.position;
        Assert.True(chased.x > 3 && chased.z > 3 && chased.y == 0);
        Assert.True(zombie.isTriggered && zombie.musicPlayer.isPlaying);

        GlobalClass.Instance.isShootingFlashLight = true;
        // Under the flashlight Run is cleared and neither Update moves the zombie; once the light
        // is off, Run comes back and the chase goes on in x.
        Send(zombie, "Update");
        Send(zombie, "Update");
        Assert.False(anim.GetBool("Run"));
        AssertNear(chased, zombie.transform.position);
        GlobalClass.Instance.isShootingFlashLight = false;
        Send(zombie, "Update");
        Assert.True(anim.GetBool("Run"));
        Assert.True(zombie.transform.position.x > chased.x);
    }

    [Fact]
    public void ZombieAttacksWhileThePlayerIsInItsSensor()
    {
        var sensor = Add<ZombieAttackSensor>();
        sensor.skelet = new GameObject("Skeleton");
        var anim = sensor.skelet.AddComponent<Animator>();
        Send(sensor, "Start");
        Send(sensor, "OnTriggerEnter", Player());
        Assert.Equal((false, true), (anim.GetBool("Run"), anim.GetBool("Attack")));
        Send(sensor, "OnTriggerExit", Player());
        Assert.Equal((true, false), (anim.GetBool("Run"), anim.GetBool("Attack")));
    }

    [Theory]
    [InlineData(1, 0f, -100f, 1000f, true)]
    [InlineData(3, -100f, 0f, 0f, false)]
    public void ShadowSendsTheSkeletonsRunning(int direction, float triggerY, float cloneY, float shadowX, bool run)
    {
        var shadow = Add<shadowMove>();
        shadow.direction = direction;
        shadow.trigger = new[] { new GameObject("Trigger") };
        shadow.cloneTrigger = new[] { new GameObject("CloneTrigger") };
        shadow.skelet = new[] { new GameObject("Skeleton") };
        var anim = shadow.skelet[0].AddComponent<Animator>();
        State.messageTime = 5;
        // Start sinks the trigger to −100, and entering clears messageTime from 5 to 0. Direction
        // 1 then raises the trigger to 0, sinks the clone trigger, sends the shadow to x 1000 and
        // sets Run, while direction 3 leaves all four as they were.
        Send(shadow, "Start");
        Assert.Equal(-100f, shadow.trigger[0].transform.position.y);
        Send(shadow, "OnTriggerEnter", Player());
        Assert.Equal(("Find hiding spot", 0), (State.message, State.messageTime));
        Assert.Equal((triggerY, cloneY, shadowX, run),
            (shadow.trigger[0].transform.position.y, shadow.cloneTrigger[0].transform.position.y, shadow.transform.position.x, anim.GetBool("Run")));
    }
}
