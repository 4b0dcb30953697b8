// Does the engine's part: lays out the room, runs frames and hands the scripts each line of input.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;

var room = new Room();
// Reads until the end of input; a failing line, such as an unknown object name or a number that
// does not parse, prints only its exception message and the loop goes on with the next line.
for (string line; (line = Console.ReadLine()) != null;)
    try
    {
        // Nothing is printed for an empty result, so a "press" or "wait" line stays silent unless
        // it loads a scene.
        if (room.Run(line) is { Length: > 0 } shown) Console.WriteLine(shown);
    }
    catch (Exception e)
    {
        Console.WriteLine(e.Message);
    }

public class Room
{
    /// <summary>
    /// Keyed by name; Add assigns through the indexer, so a second object with the same name would
    /// replace the first.
    /// </summary>
    Dictionary<string, GameObject> objects = new();

    public Room()
    {
        Add("Tv", 0, typeof(TvScript), typeof(TelevisionSounds), typeof(AudioSource));
        Add("RecordPlayer", 0, typeof(RecordSounds), typeof(AudioSource));
        Add("Kettle", 0, typeof(KettleSound), typeof(AudioSource));
        Add("Rad", 0, typeof(RadSound), typeof(AudioSource));
        Add("Sounds", 0, typeof(SoundManager), typeof(AudioSource));
        Add("Stove", 0, typeof(StoveScript));
        Add("Hedge", 2.3f, typeof(SortingOrder_Hedge), typeof(SpriteRenderer));
        Add("Tree", -1.5f, typeof(SortingOrderStatic), typeof(SpriteRenderer), typeof(Collider2D));
        Add("Door", 0, typeof(changeSceneScript)).GetComponent<changeSceneScript>().nextScene = "Outside";
        // The tag is the only difference between Player and Cat, and the tests expect the Tree to
        // fade for Player but not for Cat.
        Add("Player", 0, typeof(Collider2D)).tag = "Player";
        Add("Cat", 0, typeof(Collider2D));
        // Start goes out only once every object exists, then one Frame runs Update before any
        // input is read.
        foreach (var o in objects.Values) o.SendMessage("Start");
        Frame();
    }

    GameObject Add(string name, float y, params Type[] types)
    {
        var o = objects[name] = new GameObject(name);
        // The tests expect these heights to give Hedge (2.3) order -11 and Tree (-1.5) order 7.
        o.transform.position.y = y;
        foreach (var type in types) o.AddComponent(type);
        // Blank placeholder clips, named after the field they fill.
        foreach (var script in o.GetComponents<MonoBehaviour>())
            foreach (var field in script.GetType().GetFields())
                if (field.FieldType == typeof(AudioClip)) field.SetValue(script, new AudioClip { name = field.Name });
        return o;
    }

    void Frame()
    {
        // Update runs first, then any coroutine that is now due, then the pressed buttons are
        // cleared, so a press is seen by one frame only.
        foreach (var o in objects.Values) o.SendMessage("Update");
        MonoBehaviour.RunCoroutines();
        Input.down.Clear();
    }

    // One action, then one frame; returns what the named object shows and the scene loaded, if any.
    public string Run(string line)
    {
        // With at most three parts, the third word keeps any spaces: "Tv Channel 5" gives "Tv",
        // "Channel" and "5".
        var words = line.Split(' ', 3);
        GameObject o = null;
        // Everything after "press " is the button name, so "press Interact 1" presses the button
        // "Interact 1".
        if (words[0] == "press") Input.down.Add(line[6..]);
        else if (words[0] == "wait") Time.time += float.Parse(words[1]);
        else if (words[0] is "enter" or "exit")
        {
            // A missing name throws here, so no message is sent; the other object defaults to
            // Player when the third word is absent.
            o = objects[words[1]];
            o.SendMessage(words[0] == "enter" ? "OnTriggerEnter2D" : "OnTriggerExit2D", objects[words.Length > 2 ? words[2] : "Player"].GetComponent<Collider2D>());
        }
        else
        {
            o = objects[words[0]];
            // One word only shows the object; two words call the method; three words set a field;
            // an unknown method or field throws.
            if (words.Length > 1 && !(words.Length > 2 ? Set(o, words[1], words[2]) : o.SendMessage(words[1])))
                throw new Exception(o.name + " has no " + words[1]);
        }
        Frame();
        var shown = o == null ? "" : Show(o);
        // The scene is cleared once it is reported, so each load is shown once; its text is
        // appended straight after the object's text.
        if (SceneManager.loadedScene is { } scene)
        {
            SceneManager.loadedScene = null;
            shown += "scene: " + scene;
        }
        return shown;
    }

    // Sets a public field of the object's script, as the Inspector does.
    static bool Set(GameObject o, string name, string value)
    {
        // Only the first script that has a public field of that name is set.
        foreach (var script in o.GetComponents<MonoBehaviour>())
            if (script.GetType().GetField(name) is { } field)
            {
                // The text is converted to the field's type: "true" becomes the bool True and "5"
                // the int 5; text that does not convert throws.
                field.SetValue(script, Convert.ChangeType(value, field.FieldType));
                return true;
            }
        return false;
    }

    static string Show(GameObject o)
    {
        // Each part is added only when the object has that component, so a Stove shows just its
        // name and TeapotBoiling.
        var shown = o.name;
        if (o.GetComponent<AudioSource>() is { } a) shown += $" clip {a.clip?.name ?? "none"} {(a.isPlaying ? "playing" : "stopped")}";
        if (o.GetComponent<SpriteRenderer>() is { } r) shown += $" order {r.sortingOrder} alpha {r.color.a}";
        if (o.GetComponent<TvScript>() is { } tv) shown += " Channel " + tv.Channel;
        if (o.GetComponent<StoveScript>() is { } stove) shown += " TeapotBoiling " + stove.TeapotBoiling;
        return shown;
    }
}
