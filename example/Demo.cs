// The engine's part: builds the scene the way the engine would load it, runs the scripts' frames and,
// standing in for the renderer, tells what the screen shows.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public class Demo
{
    public readonly DEMOMANAGER manager;
    public readonly GameObject target2;
    public readonly GameObject cube2;
    public readonly GameObject cubebile1;
    public readonly GameObject cubebile2;
    // The objects with scripts, in the order their Update runs.
    readonly GameObject[] scripted;
    // The cameras, captions and overlays wired into the manager.
    readonly List<Behaviour> parts = new List<Behaviour>();

    public Demo(float demoCounter)
    {
        var managerObject = new GameObject("DEMOMANAGER");
        manager = managerObject.AddComponent<DEMOMANAGER>();
        manager.demoCounter = demoCounter;
        // One object for each public reference, of the field's type and named after the field; the art stays blank.
        foreach (var field in typeof(DEMOMANAGER).GetFields())
        {
            if (field.FieldType == typeof(Material))
            {
                field.SetValue(manager, new Material { name = field.Name });
            }
            else if (typeof(Behaviour).IsAssignableFrom(field.FieldType))
            {
                var part = (Behaviour)new GameObject(field.Name).AddComponent(field.FieldType);
                parts.Add(part);
                field.SetValue(manager, part);
            }
        }

        target2 = Place("target2", 0, 0, 10);
        cube2 = Place("Cube2", 0, 0, 0);
        cube2.AddComponent<Cube2>().target2 = target2;
        cubebile1 = Place("Cubebile1", 20, 0, 0);
        cubebile1.AddComponent<Cubebile1>();
        cubebile2 = Place("Cubebile2", -20, 0, 0);
        cubebile2.AddComponent<Cubebile2>();
        scripted = new[] { managerObject, cube2, cubebile1, cubebile2 };
    }

    static GameObject Place(string name, float x, float y, float z)
    {
        var gameObject = new GameObject(name);
        gameObject.transform.position = new Vector3(x, y, z);
        return gameObject;
    }

    public void Start()
    {
        foreach (var gameObject in scripted)
            gameObject.SendMessage("Start");
    }

    // One frame, deltaTime seconds long, with Escape held or not.
    public void Frame(float deltaTime, bool escape)
    {
        Time.deltaTime = deltaTime;
        Input.keysHeld.Clear();
        if (escape)
            Input.keysHeld.Add("escape");
        foreach (var gameObject in scripted)
            gameObject.SendMessage("Update");
    }

    // The cameras on, the skybox, the captions and overlays shown, and the cursor.
    public string Cues()
    {
        string On(bool cameras) =>
            string.Join(" ", parts.Where(p => p.enabled && p is Camera == cameras).Select(p => p.gameObject.name).DefaultIfEmpty("none"));
        return $"cameras {On(true)} | sky {RenderSettings.skybox?.name ?? "none"} | shown {On(false)} | cursor {(Cursor.visible ? "shown" : "hidden")}";
    }

    // The cues and the cubes' positions, to the nearest unit.
    public string Screen()
    {
        string At(GameObject gameObject)
        {
            var p = gameObject.transform.position;
            return $"{gameObject.name} ({p.x:0;-0;0}, {p.y:0;-0;0}, {p.z:0;-0;0})";
        }
        return $"{Cues()} | {At(cube2)} {At(cubebile1)} {At(cubebile2)}";
    }
}
