/*
 * Chases the player while the Animator's Run flag is set, turning smoothly toward the player and
 * moving forward at a fixed height, and plays a random demon sound whenever none is playing. A
 * shining flashlight clears Run and pauses the chase. While paused, Run follows the flashlight
 * each frame, so the chase resumes once the flashlight stops.
 */
using UnityEngine;

public class ZombieAI : MonoBehaviour
{
    public GameObject player;
	public AudioClip[] demonSounds;

    public float speed = 2.0F;
    public float rotSpeed = 3.0F;

    private Animator anim;

    private bool isPaused;

    public bool isTriggered;

    public AudioSource musicPlayer;

    // Use this for initialization
    void Start()
    {
        anim = GetComponent<Animator>();
        isPaused = false;
    }


    // Update is called once per frame
    void Update()
    {
        if (isPaused)
        {
            anim.SetBool("Run", !GlobalClass.Instance.isShootingFlashLight) ;
            isPaused = GlobalClass.Instance.isShootingFlashLight;
        }
        if (anim.GetBool("Run"))
        {
            isTriggered = true;

            if (GlobalClass.Instance.isShootingFlashLight) {
                anim.SetBool("Run", false);
                isPaused = true;
            } else {
                float y = transform.position.y;
                transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(player.transform.position - transform.position), rotSpeed * Time.deltaTime);
                transform.position += transform.forward * speed * Time.deltaTime;
                // Restoring the saved y keeps the zombie at its own height when the player is
                // above or below it.
                transform.position = new Vector3(transform.position.x, y, transform.position.z);
				if (!musicPlayer.isPlaying) {
					int randomIndex = Random.Range(0, demonSounds.Length);
					musicPlayer.clip = demonSounds [randomIndex];
					musicPlayer.Play ();
				}
            }

        }
    }
}
