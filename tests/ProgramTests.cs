/*
 * Runs the example program on scripted input and checks its printed frames, then checks that a
 * platform returned to the factory comes back as the same object, active and not moving.
 */
using UnityEngine;
using Xunit;

public class ProgramTests
{
    [Fact]
    public void ClickOnTheButtonSpawnsAPlatformThatFallsOutOfSight()
    {
        // The scene list is static and shared between tests.
        GameObject.scene.Clear();
        StringWriter output = new StringWriter();
        Console.SetIn(new StringReader("2 2\n0 0\n\n\n\n"));
        Console.SetOut(output);
        typeof(ObjectFactory).Assembly.EntryPoint.Invoke(null, new object[] { new string[0] });
        // Platform y goes 4, 3, 1 as velocity drops by one per frame, then -2, below zero, after
        // which no platform is listed.
        Assert.Equal("a\n\na\nVector2 { x = 0, y = 4 }\nVector2 { x = 0, y = 3 }\nVector2 { x = 0, y = 1 }\n\n", output.ToString());
    }

    [Fact]
    public void PoolHandsAReturnedPlatformOutAgainActiveAndStill()
    {
        ObjectFactory factory = new ObjectFactory { prefab = new GameObject(new Rigidbody2D(), new PlatformScript()) };
        GameObject platform = factory.GetObject();
        platform.GetComponent<Rigidbody2D>().velocity = new Vector2(0, -3);
        factory.ReturnObject(platform);
        GameObject again = factory.GetObject();
        Assert.Same(platform, again);
        Assert.True(again.activeSelf);
        Assert.Equal(Vector2.zero, again.GetComponent<Rigidbody2D>().velocity);
    }
}
