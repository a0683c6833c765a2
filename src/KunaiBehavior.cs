/*
 * Drives one thrown kunai: each activation puts it back under its first parent and pushes it along
 * direction, and hitting the Ground or Target layer sticks it, as a child, to what it struck.
 */
using UnityEngine;
using DG.Tweening;
using DarkTonic.MasterAudio;


public class KunaiBehavior : MonoBehaviour {
    
    public Vector2 direction;
    public BoxCollider2D mycol;
    public Rigidbody2D body;
    public SpriteRenderer mySprite;
    public Sprite hit;
    public Sprite shot;
    private Transform myParent;

    //how much force to add to throw the kunai
    public float speed;

    void OnEnable()
    {
        if (!myParent)
        {
            // Kept from the first activation so that a kunai stuck in a target can be moved back
            // on reuse.
            myParent = transform.parent;
        }
        BackToParent();
        mycol.enabled = true;
        mySprite.sprite = shot;
        body.AddForce(direction * speed);
       
        
    }

    void OnDisable()
    {
        body.velocity = Vector2.zero;
    }
  
    
    //stick the kunai into whatever it hits on the Ground or Target layer
    void OnCollisionEnter2D(Collision2D collision)
    {
        if (collision.gameObject.layer == LayerMask.NameToLayer("Ground") || collision.gameObject.layer == LayerMask.NameToLayer("Target"))
        {
            Hit(collision.gameObject);        
        }       
    }

    public void Hit(GameObject other)
    {
        // Disabling the collider stops further collisions while the kunai rides on its new parent.
        mycol.enabled = false;
        mySprite.sprite = hit;
        body.velocity = Vector2.zero;
        transform.parent = other.transform;
        MasterAudio.PlaySound("HitWood");
        transform.DOShakeScale(.2f, 1f, 10, 90, true);
    }

    public void BackToParent()
    {
        transform.SetParent(myParent);
    }

}
