/*
 * Shows a menu made of panels. Button handlers only change panelIndex, and Update applies it every
 * frame so only the entry of Panels at that index is active. Scene browsing keeps SceneIndex
 * within SceneImage, and the value is saved to PlayerPrefs before panel 3 opens.
 */
using UnityEngine;

public class MenuManager : MonoBehaviour
{
    public GameObject[] Panels;
    public GameObject[] SceneImage;
    /// <summary>
    /// Index into Panels; an out-of-range value leaves every panel hidden.
    /// </summary>
    private int panelIndex;
    public int SceneIndex= 0;// for Scene
    public static int ad = 0 ;
    public UnityEngine.UI.Text TotalCoins;
    public GameObject guns;
    void Start()
    {
         
    }

    void Update()
    {
        // Only the current panel is shown.
        for (int i = 0; i < Panels.Length; i++)
            Panels[i].SetActive(i == panelIndex);
    }

    public void btn_Click_Function(string name) // This function call when button is clicked
    {
        if (name == "SceneToLevel")  // For moving toward Level Selection from Scene Selection
        {
            // Stored under "SceneNumber" in PlayerPrefs, so the choice outlives this object.
            PlayerPrefs.SetInt("SceneNumber", SceneIndex);
            panelIndex = 3;
        }

        if (name == "Back_LevelToScene")
        {
            panelIndex = 2;
        }
        if (name == "Back_SceneToWaepon")
        {
            panelIndex = 1;
        }
        if (name == "Back_WaeponToMenu")
        {
            panelIndex = 0;
            guns.SetActive(false);
        }
        // Bounds keep SceneIndex between 0 and SceneImage.Length - 1; with 3 images, Next stops at
        // 2.
        if (name == "Next_Scene" && SceneIndex < SceneImage.Length - 1)
        {
            SceneIndex++;

        }
        if (name == "Previous_Scene" && SceneIndex > 0)
        {
            SceneIndex--;
        }
        if (name == "Yes")
        {
            Application.Quit();
        }
        if (name == "No")
        {
            panelIndex = 0;
        }
    }
   
    public void Quit()
    {
        // Opens panel 4; "Yes" then quits and "No" returns to panel 0.
        panelIndex = 4;
    }
}
