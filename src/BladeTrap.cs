/*
 * Hides every renderer below this object when the scene starts, then shows them and plays this
 * object's AudioSource while an object named "Player" is inside its trigger, and hides them and
 * stops the sound again when it leaves. Start fills the descendant list that both trigger handlers
 * walk, so those handlers depend on it having run first.
 */
using UnityEngine;
using System.Collections.Generic;

public class BladeTrap : MonoBehaviour
{
    Transform[] renderObjects;
    List<Transform> descendants;
    int count;
    // Use this for initialization
    void Start()
    {
        descendants = new List<Transform>();
        count = CountChildren(transform);
        for (int i = 0; i < count; i++)
        {
            // A descendant without a Renderer makes the enabled assignment throw, and the catch
            // lets the loop carry on to the next one.
            try
            {
                Renderer rend = descendants[i].GetComponent<Renderer>();
                rend.enabled = false;
            }
            catch (System.Exception e)
            {

            }
        }

    }


    /// <summary>
    /// Walks the tree depth-first, adding each child before its own children, so the returned total
    /// equals the number of entries added; a root with two children, one holding a grandchild,
    /// returns 1 + 1 + 1 = 3.
    /// </summary>
    int CountChildren(Transform current)
    {
        int total = 0;
        foreach (Transform child in current)
        {
            Debug.Log("Child: " + child);
            descendants.Add(child);
            total += 1;
            total += CountChildren(child);
        }

        return total;
    }

    // Update is called once per frame
    void Update()
    {

    }

    void OnTriggerEnter(Collider other)
    {
        if (other.gameObject.name == "Player") 
        {


            for (int i = 0; i < count; i++)
            {
                try
                {
                    Renderer rend = descendants[i].GetComponent<Renderer>();
                    rend.enabled = true;
                }
                catch (System.Exception e)
                {

                }
            }


            AudioSource audio = GetComponent<AudioSource>();

            audio.Play();
        }
    }

    void OnTriggerExit(Collider other)
    {
        if (other.gameObject.name == "Player") 
        {

            for (int i = 0; i < count; i++)
            {
                try
                {
                    Renderer rend = descendants[i].GetComponent<Renderer>();
                    rend.enabled = false;
                }
                catch (System.Exception e)
                {

                }
            }

            AudioSource audio = GetComponent<AudioSource>();

            audio.Stop();
        }
    }
}
