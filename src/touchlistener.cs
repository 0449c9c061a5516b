/*
 * Fires a missile when one touch lifts over the object named Plane. Update raycasts from the touch
 * every frame and starts the fire coroutine, which hides blue, plays the robofire animation on
 * robo, spawns the missile at the wrist, then shows blue again.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class touchlistener : MonoBehaviour
{
    Ray ray;
    public RaycastHit hit;
    public Transform blue;
    public Transform missile;
    public Transform wrist;
    public Transform robo;

    public virtual void Start()
    {
    }

    /// <summary>
    /// The sequence takes 1.5 seconds: the missile appears at 0.5 seconds and blue reappears one
    /// second later.
    /// </summary>
    public virtual IEnumerator fire()
    {
        blue.gameObject.SetActive(false);
        robo.GetComponent<Animation>().Play("robofire");
        yield return new WaitForSeconds(0.5f);
        Instantiate(missile, wrist.position, Quaternion.identity);
        yield return new WaitForSeconds(1);
        blue.gameObject.SetActive(true);
    }

    public virtual void Update()
    {
        if (Input.touchCount == 1)
        {
            ray = Camera.main.ScreenPointToRay(Input.GetTouch(0).position);
            if (Physics.Raycast(ray, out hit) && hit.transform.name == "Plane")
            {
                // Each release starts its own coroutine, so rapid taps can run overlapping
                // sequences.
                if (Input.GetTouch(0).phase == TouchPhase.Ended)
                {
                    StartCoroutine(fire());
                }
            }
        }
    }

    public virtual void Main()
    {
    }
}
