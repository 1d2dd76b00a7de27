using System;
using System.IO;
using System.Text.Json;
using UnityEngine;

/// <summary>
/// Does the engine's part: reads the remote config, sets the APIs going, loads a scene of two
/// texts, applies the config's changes to it, then runs one frame with Escape pressed.
/// Usage: dotnet run --project example -- example/remoteconfig.json HomeScene
/// </summary>
public static class Example
{
    public static void Main(string[] args)
    {
        // Like Unity's serializer, this reads the config classes' public fields by name.
        JsonSerializerOptions options = new JsonSerializerOptions { IncludeFields = true };
        GameAPI.Instance.setRemoteConfig(JsonSerializer.Deserialize<RemoteConfig>(File.ReadAllText(args[0]), options));

        GameAPI.Instance.Init();
        GameServiceAPI.Instance.Init();
        DialogAPI.Instance.Init();
        ShareAPI.Instance.Init();

        GameAPI.Instance.LoadLevel(args[1]);
        TextMesh title = new GameObject("Title").AddComponent<TextMesh>();
        title.text = "Title";
        UnityEngine.UI.Text message = new GameObject("Message").AddComponent<UnityEngine.UI.Text>();
        message.text = "Message";
        GameAPI.Instance.UpdateGOFromConfig();
        Console.WriteLine("Title: " + title.text);
        Console.WriteLine("Message: " + message.text);
        Console.WriteLine("Game services initialised: " + GameServiceAPI.Instance.IsInit());
        Console.WriteLine("Game service sprite: " + GameServiceAPI.Instance.GetGameServiceSprite().name);

        Input.keyDown = KeyCode.Escape;
        GameAPI.Instance.gameObject.SendMessage("Update");
    }
}
