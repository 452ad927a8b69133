using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;

/// <summary>
/// Counts down each player's time and decides the match every frame. Within Update, the winner
/// checks run before the countdown.
/// </summary>
public class UiManager : MonoBehaviour
{
    
    public GameObject Player1;
    public GameObject Player2;

    /// <summary>
    /// Seconds left for each player. They fall only while the matching TimeIsRunning flag is true,
    /// and they are clamped to exactly 0 when they run out.
    /// </summary>
    public float TimesLeft1;
    public float TimesLeft2;
    public bool TimeIsRunning1;
    public bool TimeIsRunning2;

    public TextMeshProUGUI PointText1;
    public TextMeshProUGUI PointText2;

    public TextMeshProUGUI TimeText1;
    public TextMeshProUGUI TimeText2;

    /// <summary>
    /// Supplies both scores. Update clears its CanTouch once a result is shown.
    /// </summary>
    public PosisiScriptTest poin;

    public GameObject WinUi;
    public TextMeshProUGUI TitleWinner;
    public TextMeshProUGUI PointWinner;
    public TextMeshProUGUI TimeWinner;


    public TextMeshProUGUI LoserTitle;
    public TextMeshProUGUI PointLoser;
    public TextMeshProUGUI TimeLoser;

    /// <summary>
    /// The first checks end the match only on an exact score of 7, so a score that steps past 7 is
    /// not caught there. After a result both timers stop, so the same branch is entered again and
    /// its text rewritten every frame.
    /// </summary>
    private void Update()
    {
        // Check if either of the players reach 7 points or the player with 6 point possess longer time
        if (poin.Player1Points == 7)
        {
            //Stop the game
            poin.CanTouch = false;
            //Active the win Panel and change the win desc
            WinUi.SetActive(true);
            TitleWinner.text = "Player 1 Wins!";
            PointWinner.text = "With " + poin.Player1Points.ToString() + " points";
            // Times are raw floats here, so the text shows fractions such as 12.5837 rather than
            // the clock format.
            TimeWinner.text = "And have " + TimesLeft1.ToString() + " seconds left!";
            LoserTitle.text = "Meanwhile, player 2 has : ";
            PointLoser.text = poin.Player2Points.ToString() + " points";
            TimeLoser.text = "With " + TimesLeft2.ToString() + " seconds left";
            //Stop the time
            TimeIsRunning1 = false;
            TimeIsRunning2 = false;
        }
        else if (poin.Player2Points == 7)
        {
            //Stop the game
            poin.CanTouch = false;
            //Active the win Panel and change the win desc
            WinUi.SetActive(true);
            TitleWinner.text = "Player 2 Wins!";
            PointWinner.text = "With " + poin.Player2Points.ToString() + " points";
            TimeWinner.text = "And have " + TimesLeft2.ToString() + " seconds left!";
            LoserTitle.text = "Meanwhile, player 1 has : ";
            PointLoser.text = poin.Player1Points.ToString() + " points";
            TimeLoser.text = "With " + TimesLeft1.ToString() + " seconds left";
            //Stop the time
            TimeIsRunning1 = false;
            TimeIsRunning2 = false;
        }
        else if (poin.Player1Points == 6 & poin.Player2Points == 6)
        {
            //Compare the time between 2 players with the same points
            if (TimesLeft1 > TimesLeft2)
            {
                TitleWinner.text = "Player 1 Wins!";
                PointWinner.text = "With " + poin.Player1Points.ToString() + " points";
                TimeWinner.text = "And have " + TimesLeft1.ToString() + " seconds left!";
                LoserTitle.text = "Meanwhile, player 2 has : ";
                PointLoser.text = poin.Player2Points.ToString() + " points";
                TimeLoser.text = "With " + TimesLeft2.ToString() + " seconds left";
            }
            else if (TimesLeft1 < TimesLeft2)
            {
                TitleWinner.text = "Player 2 Wins!";
                PointWinner.text = "With " + poin.Player2Points.ToString() + " points";
                TimeWinner.text = "And have " + TimesLeft2.ToString() + " seconds left!";
                LoserTitle.text = "Meanwhile, player 1 has : ";
                PointLoser.text = poin.Player1Points.ToString() + " points";
                TimeLoser.text = "With " + TimesLeft1.ToString() + " seconds left";
            }

            //Stop the game
            poin.CanTouch = false;
            //Active the win Panel and change the win desc
            WinUi.SetActive(true);
            //Stop the time
            TimeIsRunning1 = false;
            TimeIsRunning2 = false;
        }

        //Check if the time for one of the player or both is finished but on player have higher point
        if (TimesLeft1 == 0 | TimesLeft2 == 0)
        {
            //Player 1 have higher point
            if (poin.Player1Points > poin.Player2Points)
            {
                //Stop the game
                poin.CanTouch = false;
                //Active the win Panel and change the win desc
                WinUi.SetActive(true);
                TitleWinner.text = "Player 1 Wins!";
                PointWinner.text = "With " + poin.Player1Points.ToString() + " points";
                TimeWinner.text = "And have " + TimesLeft1.ToString() + " seconds left!";
                LoserTitle.text = "Meanwhile, player 2 has : ";
                PointLoser.text = poin.Player2Points.ToString() + " points";
                TimeLoser.text = "With " + TimesLeft2.ToString() + " seconds left";
                //Stop the time
                TimeIsRunning1 = false;
                TimeIsRunning2 = false;
            }
            
            //Player 2 have higher point
            else if (poin.Player1Points < poin.Player2Points)
            {
                
                //Stop the game
                poin.CanTouch = false;
                //Active the win Panel and change the win desc
                WinUi.SetActive(true);
                TitleWinner.text = "Player 2 Wins!";
                PointWinner.text = "With " + poin.Player2Points.ToString() + " points";
                TimeWinner.text = "And have " + TimesLeft2.ToString() + " seconds left!";
                LoserTitle.text = "Meanwhile, player 1 has : ";
                PointLoser.text = poin.Player1Points.ToString() + " points";
                TimeLoser.text = "With " + TimesLeft1.ToString() + " seconds left";
                //Stop the time
                TimeIsRunning1 = false;
                TimeIsRunning2 = false;
            }
            
            //Check if the 2 player is having same point and time ran out at least for one of them
            else if (poin.Player1Points == poin.Player2Points)
            {
                // With equal scores and equal times, neither branch writes the titles.
                if (TimesLeft1 > TimesLeft2)
                {
                    TitleWinner.text = "Player 1 Wins!";
                    PointWinner.text = "With " + poin.Player1Points.ToString() + " points";
                    TimeWinner.text = "And have " + TimesLeft1.ToString() + " seconds left!";
                    LoserTitle.text = "Meanwhile, player 2 has : ";
                    PointLoser.text = poin.Player2Points.ToString() + " points";
                    TimeLoser.text = "With " + TimesLeft2.ToString() + " seconds left";
                }
                else if (TimesLeft1 < TimesLeft2)
                {
                    TitleWinner.text = "Player 2 Wins!";
                    PointWinner.text = "With " + poin.Player2Points.ToString() + " points";
                    TimeWinner.text = "And have " + TimesLeft2.ToString() + " seconds left!";
                    LoserTitle.text = "Meanwhile, player 1 has : ";
                    PointLoser.text = poin.Player1Points.ToString() + " points";
                    TimeLoser.text = "With " + TimesLeft1.ToString() + " seconds left";
                }

                //Stop the game
                poin.CanTouch = false;
                //Active the win Panel and change the win desc
                WinUi.SetActive(true);
                //Stop the time
                TimeIsRunning1 = false;
                TimeIsRunning2 = false;
            }
        }

        //Start the timer if its active
        if (TimeIsRunning1)
        {
            // If there are seconds to countdown, start the timer
            if (TimesLeft1 > 0)
            {
                //Change the time left
                TimesLeft1 -= Time.deltaTime;
                // Display the updated Time
                DisplayTime1(TimesLeft1);
            }
            else
            {
                //Stop the timer
                Debug.Log("Time has run out!");
                // Clamp to exactly 0 so the time-out check above can match. Without it the value
                // would stay slightly negative and never equal 0.
                TimesLeft1 = 0;
                // The text is not redrawn here, so it keeps the last value shown. For example,
                // -0.02 plus 1 floors to 00:00.
                TimeIsRunning1 = false;
                
            }
        }

        if (TimeIsRunning2)
        {
            // If there are seconds to countdown, start the timer
            if (TimesLeft2 > 0)
            {
                //Change the time left
                TimesLeft2 -= Time.deltaTime;
                // Display the updated Time
                DisplayTime2(TimesLeft2);
            }
            else
            {
                //Stop the timer
                Debug.Log("Time has run out!");
                TimesLeft2 = 0;
                TimeIsRunning2 = false;
                

            }
        }
    }

    /// <summary>
    /// Adds one second before flooring so the final second reads 00:01 rather than 00:00. Example:
    /// 59.5 becomes 60.5, shown as 01:00, and 0.4 becomes 1.4, shown as 00:01.
    /// </summary>
    void DisplayTime1(float timeToDisplay)
    {
        //Add extra 1 to the time
        timeToDisplay += 1;

        // Count how many minutes are in the Time and the seconds that is left
        float minutes = Mathf.FloorToInt(timeToDisplay / 60);
        // % 60 keeps the fraction and flooring drops it. For example, 75.9 gives 1 minute and 15
        // seconds.
        float seconds = Mathf.FloorToInt(timeToDisplay % 60);

        // Display the Time with 2 digits per minute and seconds  (e.g. "00:00")
        TimeText1.text = "Time Left: " + string.Format("{0:00}:{1:00}", minutes, seconds);

        
    }
    /// <summary>
    /// Same formatting as DisplayTime1, written to TimeText2.
    /// </summary>
    void DisplayTime2(float timeToDisplay)
    {
        //Add extra 1 to the time
        timeToDisplay += 1;

        // Count how many minutes are in the Time and the seconds that is left
        float minutes = Mathf.FloorToInt(timeToDisplay / 60);
        float seconds = Mathf.FloorToInt(timeToDisplay % 60);

        // Display the Time with 2 digits per minute and seconds  (e.g. "00:00")
        TimeText2.text = "Time Left: " + string.Format("{0:00}:{1:00}", minutes, seconds);
    }
}
