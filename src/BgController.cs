using UnityEngine;
using UnityEngine.UI;
using System.IO;  //Нужно для записи файлов
public class BgController : MonoBehaviour
{
    public static BgController instance;
    public int bgCount;
    public Sprite[] bgs;
    public Sprite[] dialogBgs;
    public Image bgImg;
    public bool removeAds;
    public Image removeAdsBtn;
    public string nameOfSaveData = "config";
    void Awake()
    {
        // Only the first instance is kept; later ones don't replace it.
        if (instance == null)
        {
            instance = this;
        }
    }
    // Use this for initialization
    void Start()
    {
        
        
    }
    //Called when we enabled
    void OnEnable()
    {
        LoadGameData(); //Method what loads and check saved game data
    }
    // Update is called once per frame
    void Update()
    {
        
    }

    //Method what loads and check saved game data
    public void LoadGameData()
    {
      
        string path = Application.persistentDataPath + "/" +nameOfSaveData+ ".uml"; //Path our to save data

        if (File.Exists(path)) //When data file already exist
        {
           
            SaveData data = SaveData.Load(path);
            // Returning here leaves the picture and button as they are.
            if (data == null) { //If we don't have data what we waiting for
                return; //We cancel load & check our data file
            }
            
           
            //Getting all value from saved file
            data.TryGetValue("bgCount", out bgCount);
            data.TryGetValue("removeAds", out removeAds);
        }
        // This runs even with no save file, using bgCount as set in the inspector; it must be a
        // valid index into bgs.
        bgImg.sprite = bgs[bgCount];
        //If we setup this value to TRUE then remove this button's interactivity
        if (removeAds == true) {
            removeAdsBtn.gameObject.GetComponent<Button>().interactable = false;
        }
    }

    //Method what save our game data
    public void SaveGameData()
    {
       
        SaveData data = new SaveData(); //Create new save data file
        bgCount++;
        // Wraps to the first picture after the last, e.g. with 3 pictures, index 2 becomes 3, then
        // 0. The index is advanced before saving, so the saved value is the picture shown.
        bgCount = bgCount%bgs.Length;
        data["bgCount"] = bgCount;
        data["removeAds"] = removeAds;
       
        string path = Application.persistentDataPath + "/" +nameOfSaveData+ ".uml"; //Path our to save data

        data.Save(path); //Saving data in directory

        bgImg.sprite = bgs[bgCount];

    }
    /// <summary>
    /// Unlike SaveGameData, this keeps bgCount unchanged, so removing ads does not switch the
    /// picture.
    /// </summary>
    public void saveAdData() {
        SaveData data = new SaveData(); //Create new save data file
        data["bgCount"] = bgCount;
        data["removeAds"] = removeAds;
        string path = Application.persistentDataPath + "/" +nameOfSaveData+ ".uml"; //Path our to save data
        data.Save(path); //Saving data in directory
    }
    public void removeAdsCallBack() {
        removeAds = true;
        saveAdData();
        removeAdsBtn.gameObject.GetComponent<Button>().interactable = false;
    }


}
