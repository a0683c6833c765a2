// Plays the engine: builds the scene, then runs a frame for each line typed.
using MoreMountains.InfiniteRunnerEngine;
using MoreMountains.Tools;
using UnityEngine;

// Puts a player, whose pooler holds one inactive kunai, and a sound control into a stub scene,
// then treats each typed line as one frame: its first word is the pressed key and may also run a
// command, and the kunai's state is printed afterwards.
var player = new GameObject("Player");
var kunai = new GameObject("Kunai");
kunai.SetActive(false);
kunai.transform.parent = player.transform;
// The kunai is the pool's only entry, so the pooler can hand it out only while it is inactive.
player.AddComponent<ObjectPooler>().pool.Add(kunai);
player.AddComponent<Jumper>();
var thrower = player.AddComponent<Kunai>();
thrower.kunaiDelay = 1;
var flight = kunai.AddComponent<KunaiBehavior>();
flight.body = kunai.AddComponent<Rigidbody2D>();
flight.mycol = kunai.AddComponent<BoxCollider2D>();
flight.mySprite = kunai.AddComponent<SpriteRenderer>();
flight.shot = flight.mySprite.sprite = new Sprite("shot");
flight.hit = new Sprite("hit");
flight.direction = new Vector2(1, 0);
flight.speed = 5;
var disabler = kunai.AddComponent<DisableMe>();
var sound = new GameObject("GUI").AddComponent<GuiSoundControl>();
player.SendMessage("Start");
while (Console.ReadLine() is string line)
{
    var words = line.Split(' ');
    Input.keyDown = words[0];
    player.SendMessage("Update");
    switch (words[0])
    {
        case "throw": thrower.ShootKunai(); break;
        case "mute": sound.Mute(); break;
        case "unalive": disabler.UnaliveMe(); break;
        // For example, "wait 1.5" blocks the loop for 1500 ms.
        case "wait": Thread.Sleep((int)(double.Parse(words[1]) * 1000)); break;
        case "hit" when kunai.activeSelf && flight.mycol.enabled:
            // "Ground" gives layer 1, "Target" gives layer 2 and any other name gives -1.
            var other = new GameObject(words[1]) { layer = LayerMask.NameToLayer(words[1]) };
            kunai.SendMessage("OnCollisionEnter2D", new Collision2D(other));
            break;
    }
    // The columns are: active flag, parent name, sprite name and horizontal velocity.
    Console.WriteLine($"{kunai.activeSelf} {kunai.transform.parent.gameObject.name} {flight.mySprite.sprite.name} {flight.body.velocity.x}");
}
