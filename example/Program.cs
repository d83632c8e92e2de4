// The start: does Unity's part for the game's scripts. It builds the scene from the scripts' own fields, runs
// frames on the stand-in in stubs/, and plays typed lines, one a line, printing what each one changed:
//   SCRIPT.METHOD         a click on the button wired to that method; one frame runs after it
//   SCRIPT.FIELD = TEXT   types TEXT into that input field, or chooses the option TEXT in that dropdown
//   wait SECONDS          lets that much game time pass, frame by frame
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.UI;

Scene scene = new Scene();
for (string line; !scene.Quit && (line = Console.ReadLine()) != null;)
{
    scene.Run(line);
}

public class Scene
{
    // The scene object that each activity script sits on, so that its Start runs when that scene first shows.
    private static readonly Dictionary<string, string> Hosts = new Dictionary<string, string>
    {
        { "oneactivity", "Activity1Scene" },
        { "twoactivity", "Activity2Scene" },
        { "twoactivity2", "Activity2Scene2" },
        { "threeactivity", "Activity3Scene" },
        { "fouractivity", "Activity4Scene" },
        { "fouractivity2", "Activity4Scene2" },
        { "fiveintro", "Activity5SceneIntro" },
        { "fiveoneactivity", "Activity5Scene1" },
        { "fivetwoactivity", "Activity5Scene2" },
        { "fivethreeactivity", "Activity5Scene3" },
        { "sixoneactivity", "Activity6Scene1" },
        { "sixtwoactivity", "Activity6Scene2" },
        { "sixthreeactivity", "Activity6Scene3" },
        { "ShiningStar", "IsinlanmaScene" },
    };

    private readonly Dictionary<string, MonoBehaviour> scripts = new Dictionary<string, MonoBehaviour>();
    private readonly Dictionary<string, GameObject> scenes = new Dictionary<string, GameObject>();
    private readonly List<GameObject> objects = new List<GameObject>();
    private List<string> state;

    public bool Quit { get; private set; }

    public Scene()
    {
        PlayerLoop.Reset();
        Application.quitting += () => Quit = true;
        foreach (Type type in typeof(GameManager).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(MonoBehaviour))))
        {
            GameObject host = Hosts.TryGetValue(type.Name, out string hostName) ? SceneObject(hostName) : Create(type.Name);
            scripts[type.Name] = (MonoBehaviour)host.AddComponent(type);
        }
        foreach (MonoBehaviour script in scripts.Values)
        {
            Fill(script);
        }
        scripts["audio"].gameObject.AddComponent(typeof(AudioSource));
        foreach (GameObject gameObject in objects.Where(o => o.transform.parent == null))
        {
            gameObject.SetActive(gameObject.name == "GameManager.MenuCanvas" || scripts.ContainsKey(gameObject.name));
        }
        state = State();
    }

    public void Run(string line)
    {
        if (!(Wait(line) || Enter(line) || Click(line)))
        {
            Console.WriteLine("Not understood: " + line);
        }
        List<string> now = State();
        for (int i = 0; i < now.Count; i++)
        {
            if (now[i] != state[i])
            {
                Console.WriteLine(now[i]);
            }
        }
        state = now;
    }

    private void Fill(MonoBehaviour script)
    {
        foreach (FieldInfo field in script.GetType().GetFields())
        {
            // fouractivity2 calls the Activity 5 intro Activity5Scene.
            string name = field.Name == "Activity5Scene" ? "Activity5SceneIntro" : field.Name;
            if (field.FieldType == typeof(GameObject))
            {
                field.SetValue(script, Hosts.ContainsValue(name) ? SceneObject(name) : Create(script.GetType().Name + "." + name));
            }
            else if (field.FieldType.IsSubclassOf(typeof(Component)))
            {
                field.SetValue(script, Create(script.GetType().Name + "." + name).AddComponent(field.FieldType));
            }
            else if (field.Name.EndsWith("Dialogues"))
            {
                // The real lines lived in the scene; the scripts use indexes up to 8.
                field.SetValue(script, Enumerable.Range(0, 9).Select(i => field.Name + "[" + i + "]").ToArray());
            }
        }
    }

    private GameObject SceneObject(string name)
    {
        if (!scenes.TryGetValue(name, out GameObject gameObject))
        {
            scenes[name] = gameObject = Create(name);
        }
        return gameObject;
    }

    // Feedback panels get an Image, a title text and a message text, which the scripts read as GetChild(0) and GetChild(1).
    private GameObject Create(string name)
    {
        GameObject gameObject = new GameObject(name);
        objects.Add(gameObject);
        if (name.Split('.').Last().StartsWith("Feedback"))
        {
            gameObject.AddComponent(typeof(Image));
            foreach (string child in new[] { "/title", "/message" })
            {
                GameObject text = new GameObject(name + child);
                text.AddComponent(typeof(TextMeshProUGUI));
                text.transform.SetParent(gameObject.transform);
                objects.Add(text);
            }
        }
        return gameObject;
    }

    private List<string> State()
    {
        return objects.SelectMany(o => new[]
        {
            (o.activeSelf ? "+ " : "- ") + o.name,
            o.name + ": " + o.GetComponent<TextMeshProUGUI>()?.text.ReplaceLineEndings(" "),
            o.name + " colour: " + ColourName(o.GetComponent<Image>()?.color),
            o.name + (o.GetComponent<AudioSource>()?.isPlaying == true ? " plays" : " is quiet"),
        }).ToList();
    }

    private static string ColourName(Color? colour)
    {
        return typeof(Color).GetProperties(BindingFlags.Public | BindingFlags.Static).FirstOrDefault(p => p.GetValue(null).Equals(colour))?.Name ?? colour.ToString();
    }

    private static bool Wait(string line)
    {
        if (!line.StartsWith("wait ") || !float.TryParse(line.Substring(5), NumberStyles.Float, CultureInfo.InvariantCulture, out float seconds))
        {
            return false;
        }
        float end = Time.time + seconds;
        while (Time.time < end)
        {
            PlayerLoop.Frame();
        }
        return true;
    }

    private bool Enter(string line)
    {
        string[] parts = line.Split('=', 2);
        string[] names = parts[0].Trim().Split('.');
        if (parts.Length < 2 || names.Length != 2 || !scripts.TryGetValue(names[0], out MonoBehaviour script))
        {
            return false;
        }
        string text = parts[1].Trim();
        object field = script.GetType().GetField(names[1])?.GetValue(script);
        if (field is TMP_InputField input)
        {
            input.text = text;
        }
        else if (field is TMP_Dropdown dropdown)
        {
            // The scenes' option lists are not in the sources: an option not in the list yet is added first.
            if (!dropdown.options.Any(o => o.text == text))
            {
                dropdown.options.Add(new TMP_Dropdown.OptionData(text));
            }
            dropdown.value = dropdown.options.FindIndex(o => o.text == text);
        }
        else
        {
            return false;
        }
        return true;
    }

    private bool Click(string line)
    {
        string[] names = line.Trim().Split('.');
        if (names.Length != 2 || !scripts.TryGetValue(names[0], out MonoBehaviour script))
        {
            return false;
        }
        MethodInfo method = script.GetType().GetMethod(names[1], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes);
        if (method == null)
        {
            return false;
        }
        try
        {
            method.Invoke(script, null);
        }
        catch (TargetInvocationException e)
        {
            // As in Unity's console, an exception in a handler is logged and play goes on.
            Console.WriteLine(e.InnerException.GetType().Name + ": " + e.InnerException.Message);
        }
        PlayerLoop.Frame();
        return true;
    }
}
