/*
 * Clears saved progress when its object starts. It writes false to the infection, money, rate and
 * news flags through PlayerPrefsX, sets the stored new continent back to SAmerica and stores empty
 * news lists. Each key name must match the one the game reads, or that value is not reset.
 */
using UnityEngine;

[System.Serializable]
public class reset : MonoBehaviour{

public virtual void Start ()
{
PlayerPrefsX.SetBool("infected_0_bol", false);//1
PlayerPrefsX.SetBool("infected_1_bol", false);//2
PlayerPrefsX.SetBool("infected_2_bol", false);//3
PlayerPrefsX.SetBool("infected_3_bol", false);//4
PlayerPrefsX.SetBool("infected_4_bol", false);//5
PlayerPrefsX.SetBool("infected_5_bol", false);//6

PlayerPrefsX.SetBool("money_0_bol", false);
PlayerPrefsX.SetBool("money_1_bol", false);
PlayerPrefsX.SetBool("money_2_bol", false);
PlayerPrefsX.SetBool("money_3_bol", false);

PlayerPrefs.SetString("new_continent","SAmerica");

PlayerPrefsX.SetBool("rate_0_bol", false);
PlayerPrefsX.SetBool("rate_1_bol", false);

PlayerPrefsX.SetBool("fbi_news_0_bol", false);
PlayerPrefsX.SetBool("fbi_news_1_bol", false);
PlayerPrefsX.SetBool("fbi_news_2_bol", false);
PlayerPrefsX.SetBool("fbi_news_3_bol", false);
PlayerPrefsX.SetBool("fbi_news_4_bol", false);
PlayerPrefsX.SetBool("fbi_news_5_bol", false);

PlayerPrefsX.SetStringArray("news_list_txt", new string[0]);
PlayerPrefsX.SetStringArray("news_list_titles", new string[0]);
PlayerPrefsX.SetStringArray("news_list_red", new string[0]);
}

public virtual void Update (){

}
}
