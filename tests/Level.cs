using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.SceneManagement;
using Xunit;

// The engine's state is static, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts in a newly loaded level with a fresh game state, as the engine would start a scene.
/// </summary>
public abstract class Level
{
    protected Level()
    {
        SceneManager.LoadScene("Level");
        SceneManager.scenesAskedFor.Clear();
        GlobalClass.Instance = new GlobalClass();
        Time.time = 0;
        Time.deltaTime = 0.02f;
        Time.timeScale = 1;
        Input.axes.Clear();
        Advertisement.resultOfNextAd = null;
    }

    protected static Collider Player() => new GameObject("Player") { tag = "Player" }.AddComponent<Collider>();

    protected static Collider Other() => new GameObject("Rock").AddComponent<Collider>();

    protected static T Add<T>(string name = "Object") where T : Component, new() => new GameObject(name).AddComponent<T>();

    protected static void Send(Component target, string message, object value = null) =>
        target.gameObject.SendMessage(message, value);

    protected static void AssertNear(Vector3 expected, Vector3 actual, float precision = 0.001f)
    {
        Assert.Equal(expected.x, actual.x, precision);
        Assert.Equal(expected.y, actual.y, precision);
        Assert.Equal(expected.z, actual.z, precision);
    }
}
