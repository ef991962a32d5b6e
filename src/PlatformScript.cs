/*
 * Zeroes its Rigidbody2D velocity on each spawn so a reused platform keeps no leftover motion, and
 * deactivates itself once off-screen.
 */
using UnityEngine;

public class PlatformScript : MonoBehaviour, ISpawnable
{
    private Rigidbody2D rb;

    private void Awake()
    {
        rb = GetComponent<Rigidbody2D>();
    }

    public void OnSpawn()
    {
        // Reset platform state when spawned
        rb.velocity = Vector2.zero;
    }

    private void OnBecameInvisible()
    {
        gameObject.SetActive(false);
    }
}
