// Plays the engine: the scene, then a frame a line of standard input ("x y" a click there, empty none),
// with falling and leaving the screen (y < 0).
using UnityEngine;

// A prefab is an asset, not in the scene.
GameObject platform = new GameObject(new Rigidbody2D(), new PlatformScript());
GameObject.scene.Remove(platform);
ObjectFactory factory = new ObjectFactory { prefab = platform };
Transform spawnPoint = new Transform { position = new Vector2(0, 4) };
new GameObject(new ButtonRaycastHandler { factory = factory, spawnPoint = spawnPoint }, new Collider2D());

string line;
while ((line = Console.ReadLine()) != null)
{
    string[] point = line.Split(' ');
    Input.click = line == "" ? null : new Vector2(float.Parse(point[0]), float.Parse(point[1]));
    foreach (GameObject obj in GameObject.scene.Where(o => o.activeSelf).ToList())
    {
        obj.SendMessage("Update");
        Rigidbody2D body = obj.GetComponent<Rigidbody2D>();
        if (body != null)
        {
            body.velocity.y -= 1;
            obj.transform.position.y += body.velocity.y;
            if (obj.transform.position.y < 0)
            {
                obj.SendMessage("OnBecameInvisible");
            }
        }
    }
    Console.WriteLine(string.Join(" ", GameObject.scene.Where(o => o.activeSelf && o.GetComponent<PlatformScript>() != null).Select(o => o.transform.position)));
}
