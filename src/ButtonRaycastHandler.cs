/*
 * On each left click over this object's own 2D collider, takes an object from the factory and
 * moves it to the spawn point.
 */
using UnityEngine;

public class ButtonRaycastHandler : MonoBehaviour
{
    public ObjectFactory factory;
    public Transform spawnPoint;

    private void Update()
    {
        if (Input.GetMouseButtonDown(0))
        {
            Debug.Log('a');
            // A zero-direction cast just reports the collider lying under the clicked world point.
            RaycastHit2D hit = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            if (hit.collider != null && hit.collider.gameObject == gameObject)
            {
                SpawnObject();
            }
        }
    }

    private void SpawnObject()
    {
        GameObject spawnedObject = factory.GetObject();
        spawnedObject.transform.position = spawnPoint.position;
    }
}
