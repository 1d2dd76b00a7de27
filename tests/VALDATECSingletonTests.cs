/*
 * Uses a private subclass to test VALDATECSingleton. Instance creates one component on a
 * GameObject named "[VALDATEC]" plus the type name and returns it on later calls. It survives an
 * OnDestroy message but returns null after OnApplicationQuit.
 */
using UnityEngine;
using Xunit;

public class VALDATECSingletonTests
{
    private class OwnSingleton : VALDATECSingleton<OwnSingleton>
    {
    }

    [Fact]
    public void InstanceIsOneComponentOnItsOwnObjectUntilTheApplicationQuits()
    {
        OwnSingleton first = OwnSingleton.Instance;

        Assert.NotNull(first);
        Assert.Same(first, OwnSingleton.Instance);
        Assert.Same(first.gameObject, GameObject.Find("[VALDATEC]" + typeof(OwnSingleton).ToString()));
        // Repeated Instance calls must not add components.
        Assert.Single(Object.FindObjectsOfType(typeof(OwnSingleton)));

        // A scene change destroys scene objects; the engine's OnDestroy message must not end the singleton.
        first.gameObject.SendMessage("OnDestroy");
        Assert.Same(first, OwnSingleton.Instance);

        first.gameObject.SendMessage("OnApplicationQuit");
        Assert.Null(OwnSingleton.Instance);
    }
}
