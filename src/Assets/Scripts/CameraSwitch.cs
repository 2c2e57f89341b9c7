using UnityEngine;

public class CameraSwitch : MonoBehaviour
{
    [SerializeField] private GameObject cam1;
    [SerializeField] private GameObject cam2;

    // Start is called before the first frame update
    void Start()
    {
        // With a lobby count of 1 cam1 is used; any other count uses cam2.
        if (MainMenuManager.GetLobbyCount() == 1)
        {
            cam1.SetActive(true);
        }
        else
        {
            cam2.SetActive(true);
        }
    }
    // Update is called once per frame
    void Update()
    {
        
    }
}
