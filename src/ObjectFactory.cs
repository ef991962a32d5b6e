/*
 * Hands out objects from a queue of inactive ones, instantiating the prefab only when the queue is
 * empty; objects come back through ReturnObject, which deactivates and enqueues them.
 */
using System.Collections.Generic;
using UnityEngine;

public class ObjectFactory : MonoBehaviour
{
    public GameObject prefab;
    private Queue<GameObject> objectPool = new Queue<GameObject>();

    public GameObject GetObject()
    {
        if (objectPool.Count > 0)
        {
            GameObject obj = objectPool.Dequeue();
            obj.SetActive(true);
            // Both paths call OnSpawn, so reused and new objects start from the same reset state.
            ISpawnable spawnable = obj.GetComponent<ISpawnable>();
            if (spawnable != null)
            {
                spawnable.OnSpawn();
            }
            return obj;
        }
        else
        {
            GameObject newObject = Instantiate(prefab);
            ISpawnable spawnable = newObject.GetComponent<ISpawnable>();
            if (spawnable != null)
            {
                spawnable.OnSpawn();
            }
            return newObject;
        }
    }

    public void ReturnObject(GameObject obj)
    {
        obj.SetActive(false);
        objectPool.Enqueue(obj);
    }
}
