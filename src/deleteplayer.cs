using UnityEngine;

public class deleteplayer : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {


        // Wipes every PlayerPrefs key each time this object starts.
        PlayerPrefs.DeleteAll();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}
