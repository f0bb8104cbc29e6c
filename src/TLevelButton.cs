/*
 * Sets up one level-select button. Init decides the lock state: a locked button gets INDEX -1 and
 * hides its label and stars. An unlocked button shows its number and either hides the stars or
 * shows a count read from TLevelManager.STARS_CURRENT. OnClick stores INDEX in
 * TLevelManager.current_level_index only when the button is unlocked.
 */
using UnityEngine;
using UnityEngine.UI;
public class TLevelButton : MonoBehaviour {

    public Image[] STARS;
    public Text LABEL;
    public Image LOCK;

    public int INDEX;
    public bool IS_LOCK;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

    public void OnClick()
    {
        Debug.Log("onclick "+INDEX);
        if (IS_LOCK == false)
        {
            TLevelManager.current_level_index = INDEX;
        }
    }

    public void Init(int index,bool is_lock,bool is_available)
    {
        IS_LOCK = is_lock;
        if (is_lock == true)
        {
            INDEX = -1;
            LABEL.gameObject.SetActive(false);
            STARS[0].gameObject.SetActive(false);
            STARS[1].gameObject.SetActive(false);
            STARS[2].gameObject.SetActive(false);
        }
        else
        {
            INDEX = index;
            LOCK.gameObject.SetActive(false);
            LABEL.text = INDEX.ToString();
            if(is_available)
            {
                STARS[0].gameObject.SetActive(false);
                STARS[1].gameObject.SetActive(false);
                STARS[2].gameObject.SetActive(false);
            }
            else
            {
                string var_level_stars = TLevelManager.STARS_CURRENT.STR;
                Debug.Log(var_level_stars[INDEX].ToString());
                // The character at position INDEX of the star string is parsed as the count and
                // clamped to 1–3, so '0' shows one star and '5' shows three.
                int var_star = int.Parse(var_level_stars[INDEX].ToString());
                if (var_star > 3)
                    var_star = 3;
                else if (var_star <= 0)
                    var_star = 1;
                SetViewStars(var_star);
            }
        }
    }

    public void SetViewStars(int stars)
    {
        // The first stars images take STARS[0]'s sprite and the rest take STARS[2]'s; with 1,
        // image 0 keeps its sprite and images 1–2 copy image 2's.
        for (int i = 0; i < stars; i++)
        {
            STARS[i].sprite = STARS[0].sprite;
        }

        for (int i = 2; i >= stars; i--)
        {
            STARS[i].sprite = STARS[2].sprite;
        }
    }
}
