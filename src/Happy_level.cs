/*
 * Shows a level-select panel, hides a number of lck entries taken from saved progress, and starts
 * a chosen level through the "Loading" scene. Start reads the stored "glob" count once. Update
 * slides the panel while nextb or prevb is true. Each level button writes its level index and
 * resets round data in PlayerPrefs before loading, so the next scene reads these keys.
 */
using UnityEngine;
using UnityEngine.UI;

public class Happy_level : MonoBehaviour
{
    public GameObject panal;
    private int counter = 50;
    public GameObject[] lck;
    public AudioClip button_sound;
    private Vector2 Fst_touch;
    private Vector2 Scd_touch;
    private Vector2 current_swip;
    /// <summary>
    /// Nothing in this class sets nextb or prevb. While either is true, Update moves the panel
    /// every frame. If both are true, the two moves cancel out.
    /// </summary>
    public bool nextb;
    public bool prevb;
    int pref;
    
    // Use this for initialization
	void Start ()
    {
        panal.SetActive(true);
        // The stored "glob" count decides how many lck entries to hide, in array order. A value of
        // 3 deactivates lck[0], lck[1] and lck[2]. A value of 0, or no stored key, leaves every
        // entry active.
        pref = PlayerPrefs.GetInt("glob");
        print("jbhvhgjhgjhgjh" + pref);
        for (int i = 0; i < pref; i++)
        {
            lck[i].SetActive(false);
        }
	}
	// Update is called once per frame
	void Update ()
    {

        if (nextb == true)
        {
            // Speed is scaled by frame time, so the panel moves 1500 units per second. At 60
            // frames per second that is about 25 units a frame.
            panal.transform.Translate(Vector3.left * 1500 * Time.deltaTime);
        }
        if (prevb == true)
        {
            panal.transform.Translate(-Vector3.left * 1500 * Time.deltaTime);
        }
        
    
	}
    /// <summary>
    /// Each L method follows one pattern: play the click, store the zero-based level index under
    /// "Quest", reset "roundcount" and "bol" to 0, and load "Loading". L1 stores 0 and L10 stores
    /// 9.
    /// </summary>
    public void L1()
    {
        GetComponent<AudioSource>().PlayOneShot(button_sound, 0.7f);
        PlayerPrefs.SetInt("Quest", 0);
        Application.LoadLevel("Loading");
        PlayerPrefs.SetInt("roundcount", 0);
        PlayerPrefs.SetInt("bol", 0);
    }
    public void L2()
    {
        GetComponent<AudioSource>().PlayOneShot(button_sound, 0.7f);
        PlayerPrefs.SetInt("bol", 0);
        PlayerPrefs.SetInt("Quest", 1);
        counter = 1;
        Application.LoadLevel("Loading");
        PlayerPrefs.SetInt("roundcount", 0);
    }
    public void L3()
    {
        PlayerPrefs.SetInt("roundcount", 0);
            PlayerPrefs.SetInt("bol", 0);
        PlayerPrefs.SetInt("Quest", 2);
        GetComponent<AudioSource>().PlayOneShot(button_sound, 0.7f);
        counter = 2;
        Application.LoadLevel("Loading");

    }
    public void L4()
    {
        PlayerPrefs.SetInt("bol", 0);
        GetComponent<AudioSource>().PlayOneShot(button_sound, 0.7f);
        PlayerPrefs.SetInt("Quest", 3);
        counter = 3;
        PlayerPrefs.SetInt("roundcount", 0);
        Application.LoadLevel("Loading");
    }
    public void L5()
    {
        PlayerPrefs.SetInt("bol", 0);
        GetComponent<AudioSource>().PlayOneShot(button_sound, 0.7f);
        PlayerPrefs.SetInt("Quest", 4);
        PlayerPrefs.SetInt("roundcount", 0);
        counter = 4;
        Application.LoadLevel("Loading");
    }
    public void L6()
    {
        PlayerPrefs.SetInt("bol", 0);
        PlayerPrefs.SetInt("Quest", 5);
        Application.LoadLevel("Loading");
        GetComponent<AudioSource>().PlayOneShot(button_sound, 0.7f);
        PlayerPrefs.SetInt("roundcount", 0);
        counter = 5;
    }
  
    public void L7()
    {
        PlayerPrefs.SetInt("bol", 0);
        PlayerPrefs.SetInt("Quest", 6);
        Application.LoadLevel("Loading");
        GetComponent<AudioSource>().PlayOneShot(button_sound, 0.7f);
        PlayerPrefs.SetInt("roundcount", 0);
        counter = 6;
    }
    public void L8()
    {
        PlayerPrefs.SetInt("bol", 0);
        GetComponent<AudioSource>().PlayOneShot(button_sound, 0.7f);
        PlayerPrefs.SetInt("Quest", 7);
        Application.LoadLevel("Loading");
        PlayerPrefs.SetInt("roundcount", 0);
        counter = 7;
    }
    public void L9()
    {
        PlayerPrefs.SetInt("bol", 0);
        print("asdhagsjajdhshdgjasdgjasgdasjdhgajdgjasd");
        GetComponent<AudioSource>().PlayOneShot(button_sound, 0.7f);
        PlayerPrefs.SetInt("roundcount", 0);
        PlayerPrefs.SetInt("Quest",8);
        Application.LoadLevel("Loading");
        counter = 8;
        // Unlike the other level buttons, L9 also makes lck[8] active again.
        lck[8].SetActive(true);
    }
    public void L10()
    {
        GetComponent<AudioSource>().PlayOneShot(button_sound, 0.7f);
        PlayerPrefs.SetInt("bol", 0);
        PlayerPrefs.SetInt("roundcount", 0);
        PlayerPrefs.SetInt("Quest",9);
        Application.LoadLevel("Loading");
        counter = 9;
    }
    /// <summary>
    /// Next and back only play the click; the panel slide depends on nextb and prevb.
    /// </summary>
    public void Next()
    {
        GetComponent<AudioSource>().PlayOneShot(button_sound, 0.7f);
    }
    public void back()
    {
        GetComponent<AudioSource>().PlayOneShot(button_sound, 0.7f);
    }

}
