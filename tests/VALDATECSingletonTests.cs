using UnityEngine;
using Xunit;

public class VALDATECSingletonTests
{
    private class OwnSingleton : VALDATECSingleton<OwnSingleton>
    {
    }

    [Fact]
    public void InstanceIsOneComponentOnItsOwnObjectUntilDestroyed()
    {
        OwnSingleton first = OwnSingleton.Instance;

        Assert.NotNull(first);
        Assert.Same(first, OwnSingleton.Instance);
        Assert.Same(first.gameObject, GameObject.Find("[VALDATEC]" + typeof(OwnSingleton).ToString()));
        Assert.Single(Object.FindObjectsOfType(typeof(OwnSingleton)));

        first.OnDestroy();
        Assert.Null(OwnSingleton.Instance);
    }
}
