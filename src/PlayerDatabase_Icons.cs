/*
 * Each frame, Update calls ShowCards. ShowCards loads the "ActiveCard" pref into
 * PlayerDatabase_0's static and runs nine separate checks. The matching icon card is turned on and
 * its rating is stored in Global.overall and the "overall" pref, and every other icon card is
 * turned off.
 */
using System;

/// <summary>
/// Companion to PlayerDatabase_0 for icon cards with ids 9000 to 9008, sharing its static
/// ActiveCard. It has no empty-slot handling, so id 0 and national-team ids hide every icon card
/// and leave the stored rating untouched here.
/// </summary>
[Serializable()]
public class PlayerDatabase_Icons : UnityEngine.MonoBehaviour
{
    /// <summary>
    /// The number in each field name is the id that shows that card, from Icon9000_card at 9000 to
    /// Icon9008_card at 9008.
    /// </summary>
    public UnityEngine.GameObject Icon9000_card;
    public UnityEngine.GameObject Icon9001_card;
    public UnityEngine.GameObject Icon9002_card;
    public UnityEngine.GameObject Icon9003_card;
    public UnityEngine.GameObject Icon9004_card;
    public UnityEngine.GameObject Icon9005_card;
    public UnityEngine.GameObject Icon9006_card;
    public UnityEngine.GameObject Icon9007_card;
    public UnityEngine.GameObject Icon9008_card;

    public PlayerDatabase_Icons()
    {
    }

    /// <summary>
    /// Runs every frame, so the "overall" pref is rewritten each frame an icon stays selected.
    /// </summary>
    public virtual void Update() { ShowCards(); }

    public virtual void ShowCards()
    {
        // None of these ids is used in PlayerDatabase_0, so for any stored id at most one of the
        // two components sets a rating in a frame.
        PlayerDatabase_0.ActiveCard = UnityEngine.PlayerPrefs.GetInt("ActiveCard");

        // The ratings do not follow the id: 9001 gives the highest, 98, and 9005 the lowest, 85.
        if (PlayerDatabase_0.ActiveCard == 9000)
        {
            Icon9000_card.SetActive(true);
            Global.overall = 96;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Icon9000_card.SetActive(false);

        if (PlayerDatabase_0.ActiveCard == 9001)
        {
            Icon9001_card.SetActive(true);
            Global.overall = 98;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Icon9001_card.SetActive(false);

        if (PlayerDatabase_0.ActiveCard == 9002)
        {
            Icon9002_card.SetActive(true);
            Global.overall = 97;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Icon9002_card.SetActive(false);

        if (PlayerDatabase_0.ActiveCard == 9003)
        {
            Icon9003_card.SetActive(true);
            Global.overall = 92;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Icon9003_card.SetActive(false);

        if (PlayerDatabase_0.ActiveCard == 9004)
        {
            Icon9004_card.SetActive(true);
            Global.overall = 94;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Icon9004_card.SetActive(false);

        if (PlayerDatabase_0.ActiveCard == 9005)
        {
            Icon9005_card.SetActive(true);
            Global.overall = 85;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Icon9005_card.SetActive(false);

        if (PlayerDatabase_0.ActiveCard == 9006)
        {
            Icon9006_card.SetActive(true);
            Global.overall = 88;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Icon9006_card.SetActive(false);

        if (PlayerDatabase_0.ActiveCard == 9007)
        {
            Icon9007_card.SetActive(true);
            Global.overall = 87;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Icon9007_card.SetActive(false);

        // This is the last check, so ids past 9008 match nothing here.
        if (PlayerDatabase_0.ActiveCard == 9008)
        {
            Icon9008_card.SetActive(true);
            Global.overall = 86;
            UnityEngine.PlayerPrefs.SetInt("overall", Global.overall);
        }
        else Icon9008_card.SetActive(false);
    }

    /// <summary>
    /// Empty body, so calling it does nothing.
    /// </summary>
    public virtual void Main()
    {
    }
}
