/*
 * Throws pooled kunai on a cooldown and passes the space key to the Jumper on the same object.
 * Each shot takes an object from the ObjectPooler, activates it just to the right of the thrower
 * and plays a throw sound.
 */
using DarkTonic.MasterAudio;
using MoreMountains.InfiniteRunnerEngine;
using MoreMountains.Tools;
using System.Collections;
using UnityEngine;

[RequireComponent(typeof(ObjectPooler))]
public class Kunai : MonoBehaviour
{
    public float kunaiDelay = 0f;
    public bool shooting;
    Jumper myJumping;
    protected ObjectPooler _objectPooler; 

    void Start()
    {
        _objectPooler = GetComponent<ObjectPooler>();
        if (!myJumping)
        {
            myJumping = GetComponent<Jumper>();
            
        }
    }

    void Update()
    {
        if (Input.GetKeyDown("space"))
        {
            myJumping.LeftStart();
        }
    }

    public void ShootKunai()
    {
      if (shooting)
        {
            return;
        }
        // KDelay runs up to its first yield at once, so shooting is already true before this
        // returns, and the cooldown starts even when the pool gives nothing.
        StartCoroutine("KDelay");
        GameObject obj = _objectPooler.GetPooledGameObject();
        if(obj == null)
        {
            return;
        }
        obj.transform.position = new Vector3(transform.position.x + 1, transform.position.y, transform.position.z);
        obj.SetActive(true);
        MasterAudio.PlaySound("Throw");
    }

    IEnumerator KDelay()
    {
        shooting = true;
        yield return new WaitForSeconds(kunaiDelay);
        shooting = false;

    }

}
