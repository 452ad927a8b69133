/*
 * Runs a two-player memory match on 24 boxes. At start RandomKartu scatters the Mainan objects
 * over random free posisi slots and records in taken which id sits in each slot. Each BoxN method
 * handles box N (Box handles box 0): the first tap stores that slot's id in a, the second stores
 * one in b, and BenerGak with BenerGak1 sets benernih to 1 when the ids are 2k-1 and 2k in either
 * order. Penentuan then advances turnplayer, swaps the turn banners, and either scores the pair
 * or, after a delay, closes both boxes again, while CanTouch blocks taps until the result has been
 * shown.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using UnityEngine.SceneManagement;

public class PosisiScriptTest : MonoBehaviour
{
    /// <summary>
    /// Slot index drawn by RandomKartu; it is overwritten on every draw, including draws that are
    /// rejected because the slot is full.
    /// </summary>
    private int random;
    public GameObject[] Mainan;
    public GameObject[] posisi;
    public GameObject[] buttonbox;
    public Animator[] boxanim;
    /// <summary>
    /// Id stored per slot, where 0 marks a free slot during placement, so every entry must start at
    /// 0 and idbenda must start nonzero. After placement the box handlers read taken[i] and use it
    /// as Mainan[taken[i] - 1].
    /// </summary>
    public int[] taken;
    /// <summary>
    /// Index of the next Mainan object to place; placement stops when it reaches 24, so Mainan and
    /// posisi each need at least 24 entries.
    /// </summary>
    public int turn;
    /// <summary>
    /// Id written into taken for the current placement. It rises together with turn, so id minus
    /// turn keeps its starting difference, and Mainan[id - 1] points back at the placed object only
    /// when idbenda starts one above turn, for example 1 and 0.
    /// </summary>
    public int idbenda;
    /// <summary>
    /// Ids of the first (a) and second (b) pick of the current attempt; both must be at least 1
    /// because Mainan is indexed with a - 1 and b - 1.
    /// </summary>
    public int a;
    public int b;
    /// <summary>
    /// 0 while waiting for the first pick of an attempt and 1 while waiting for the second;
    /// Penentuan sets it back to 0.
    /// </summary>
    public int sudah;
    public int g;
    /// <summary>
    /// Result of the last comparison: 1 for a matching pair and 0 otherwise, read by Penentuan.
    /// </summary>
    public int benernih;
    public int z;
    /// <summary>
    /// Slot index of the first pick (pilih1) and second pick (pilih2). The handlers refuse a tap on
    /// the box whose index equals pilih1, so one box can't be both picks of an attempt.
    /// </summary>
    public int pilih1;
    public int pilih2;
    public GameObject uiturn;
    /// <summary>
    /// Counts finished attempts; its parity chooses whose clock runs in Update and who is credited
    /// in Penentuan.
    /// </summary>
    public int turnplayer;
    public UiManager uiManager;
    public SoundManager soundManager;
    public int Player1Points;
    public int Player2Points;
    public int button1;
    public int button2;
    public Animator Player1Turn;
    public Animator Player2Turn;

    /// <summary>
    /// False while BenarCoroutine or SalahCoroutine is running, and every box handler ignores taps
    /// until it is true again.
    /// </summary>
    [HideInInspector]
    public bool CanTouch = true;

    /// <summary>
    /// Credits player 1 for a matched pair: deactivates the buttonbox objects of both picked slots
    /// so they can't be picked again, updates the score text, plays sound index 1 and blocks taps
    /// briefly.
    /// </summary>
    void Benar1()
    {
        buttonbox[pilih1].SetActive(false);
        buttonbox[pilih2].SetActive(false);
        print("Benar1");
        Player1Points++;
        uiManager.PointText1.text = "Points: " + Player1Points;
        soundManager.PlaySound(1, false);
        StartCoroutine(BenarCoroutine());
    }
    /// <summary>
    /// Blocks taps for half a second; WaitForSecondsRealtime ignores Time.timeScale, so a paused or
    /// slowed game does not stretch the wait.
    /// </summary>
    public IEnumerator BenarCoroutine()
    {
        CanTouch = false;
        yield return new WaitForSecondsRealtime(0.5f);
        CanTouch = true;
    }

    /// <summary>
    /// Plays sound index 2 on a miss; closing the boxes is left to SalahCoroutine, which Penentuan
    /// starts just before this call.
    /// </summary>
    void Salah1()
    {
        print("Salah1");
        soundManager.PlaySound(2, false);
    }
    /// <summary>
    /// Same as Benar1, but adds to Player2Points and writes PointText2.
    /// </summary>
    void Benar2()
    {
        buttonbox[pilih1].SetActive(false);
        buttonbox[pilih2].SetActive(false);
        print("Benar2");
        Player2Points++;
        uiManager.PointText2.text = "Points: " + Player2Points;
        soundManager.PlaySound(1,false);
        StartCoroutine(BenarCoroutine());
    }
    void Salah2()
    {
        print("Salah2");
        soundManager.PlaySound(2,false);
    }
    /// <summary>
    /// RandomKartu places all 24 items in one recursive chain before the first frame, and then
    /// player 1's turn banner is shown.
    /// </summary>
    void Start()
    {
        RandomKartu();
        Player1Turn.SetTrigger("Appear");
        soundManager.PlaySound(4, false);
    }
    private void Update()
    {
      // Only one branch runs for a non-negative turnplayer: odd runs player 1's clock and even
      // runs player 2's. A negative odd value gives -1 in C# and matches neither branch.
      if (turnplayer % 2 == 1)
        {
            uiManager.TimeIsRunning1 = true;
            uiManager.TimeIsRunning2 = false;
        }
      if (turnplayer % 2 == 0)
        {
            uiManager.TimeIsRunning2 = true;
            uiManager.TimeIsRunning1 = false;
        }
    }
    /// <summary>
    /// Places Mainan[turn] on a random free slot, then recurses through NextRandom for the next
    /// item, or through RandomLagi to draw again when the slot is full, until turn reaches 24. Each
    /// placement and each rejected draw adds a call frame, and rejections grow as slots fill: with
    /// one slot left, each draw finds it with a chance of 1 in 24.
    /// </summary>
    void RandomKartu()
    {
        // Ends the recursion once 24 items are placed; turn only grows by one at a time, so it
        // reaches 24 exactly.
        if (turn != 24)
        {
            // Random.Range with int arguments excludes the upper bound, so the result is 0 to 23.
            random = Random.Range(0, 24);
            // Every branch does the same work for its own index, so the chain comes down to one
            // test that the drawn slot still holds 0. Example: turn 0, idbenda 1, slot 7 free:
            // Mainan[0] moves to posisi[7], taken[7] becomes 1, then turn becomes 1 and idbenda 2.
            if (random == 0 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 1 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 2 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 3 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 4 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 5 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 6 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 7 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 8 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 9 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 10 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 11 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 12 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 13 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 14 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 15 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 16 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 17 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 18 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 19 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 20 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 21 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 22 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else if (random == 23 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            else
            {
                // The slot already holds an id, so draw again without advancing turn or idbenda.
                RandomLagi();
            }
        }
    }

    /// <summary>
    /// Retries the draw; unlike NextRandom, it leaves turn and idbenda unchanged.
    /// </summary>
    void RandomLagi()
    {
        RandomKartu();

    }
    /// <summary>
    /// Runs after a successful placement: advances to the next item and the next id, then continues
    /// placing.
    /// </summary>
    void NextRandom()
    {
        idbenda = idbenda + 1;
        turn = turn + 1;
        RandomKartu();

    }
    /// <summary>
    /// Tests the picks in ascending order, where ids 2k-1 and 2k form a pair: (1,2) up to (23,24)
    /// set benernih to 1 and go straight to Penentuan, and anything else falls through to
    /// BenerGak1. Several tests use &amp; instead of &amp;&amp;; on bool operands it evaluates both
    /// sides but gives the same result. Example: a 5 and b 6 match here, while a 6 and b 5 are
    /// handled by BenerGak1.
    /// </summary>
    void BenerGak()
    {
        if (a == 1 && b == 2)
        {
            benernih = 1;
            Penentuan();
        }
        else if (a == 3 &b == 4)
        {
            benernih = 1;
            Penentuan();
        }
       
        else if (a == 5 & b == 6)
        {
            benernih = 1;
            Penentuan();
        }
        else if (a == 7 & b == 8)
        {
            benernih = 1;
            Penentuan();
        }
        else if (a == 9 & b == 10)
        {
            benernih = 1;
            Penentuan();
        }
        else if (a == 11 & b == 12)
        {
            benernih = 1;
            Penentuan();
        }
        else if (a == 13 & b == 14)
        {
            benernih = 1;
            Penentuan();
        }
        else if (a == 15 & b == 16)
        {
            benernih = 1;
            Penentuan();
        }
        else if (a == 17 & b == 18)
        {
            benernih = 1;
            Penentuan();
        }
        else if (a == 19 & b == 20)
        {
            benernih = 1;
            Penentuan();
        }
        else if (a == 21 & b == 22)
        {
            benernih = 1;
            Penentuan();
        }
        else if (a == 23 & b == 24)
        {
            benernih = 1;
            Penentuan();
        }
        else
        {
            // BenerGak1 calls Penentuan itself, so Penentuan runs once per attempt on either path.
            BenerGak1();
        }
    }
    /// <summary>
    /// Checks the reversed pairs (2,1) up to (24,23). Any other combination, for example a 3 with b
    /// 6, leaves benernih at 0. Equal ids can't match any test.
    /// </summary>
    void BenerGak1()
    {
        if (a == 2 && b == 1)
        {
            benernih = 1;
        }
        else if (a == 4 & b == 3)
        {
            benernih = 1;
        }
        else if (a == 6 & b == 5)
        {
            benernih = 1;
        }
        else if (a == 8 & b == 7)
        {
            benernih = 1;
        }
        else if (a == 10 & b == 9)
        {
            benernih = 1;
        }
        else if (a == 12 & b == 11)
        {
            benernih = 1;
        }
        else if (a == 14 & b == 13)
        {
            benernih = 1;
        }
        else if (a == 16 & b == 15)
        {
            benernih = 1;
        }
        else if (a == 18 & b == 17)
        {
            benernih = 1;
        }
        else if (a == 20 & b == 19)
        {
            benernih = 1;
        }
        else if (a == 22 & b == 21)
        {
            benernih = 1;
        }
        else if (a == 24 & b == 23)
        {
            benernih = 1;
        }
        else
        {
            benernih = 0;
        }
        // Runs whether or not a reversed pair matched, so a miss still ends the attempt and passes
        // the turn.
        Penentuan();
    }
    /// <summary>
    /// Ends an attempt. It increments turnplayer, then uses the new parity both to show the next
    /// player's banner and to credit the player who just picked. An odd result means the attempt
    /// began while turnplayer was even, so it goes to player 2 (Benar2 or Salah2) and the turn
    /// passes to player 1; an even result credits player 1. The turn changes after every attempt,
    /// whether matched or not.
    /// </summary>
    void Penentuan()
    {
        turnplayer++;
        if (turnplayer % 2 == 1)
        {
            Player1Turn.SetTrigger("Appear");
            Player2Turn.SetTrigger("Dissapear");
            soundManager.PlaySound(4, false);
            if (benernih == 0)
            {
                // StartCoroutine runs SalahCoroutine up to its first yield at once, so CanTouch is
                // already false when it returns, and the boxes close 1.5 seconds later.
                StartCoroutine(SalahCoroutine(1.5f));
                Salah2();

            }
            if (benernih == 1)
            {
                Benar2();
            }
        }
        // turnplayer does not change between the two tests, so for a non-negative count only one
        // of these blocks runs.
        if (turnplayer % 2 == 0)
        {
            Player2Turn.SetTrigger("Appear");
            Player1Turn.SetTrigger("Dissapear");
            soundManager.PlaySound(4, false);
            if (benernih == 0)
            {
                StartCoroutine(SalahCoroutine(1.5f));
                Salah1();
            }
            if (benernih == 1)
            {
                Benar1();
            }
        }
        // The next tap starts a new attempt as a first pick.
        sudah = 0;
    }
    /// <summary>
    /// Undoes a missed attempt after delay seconds: closes both picked boxes, hides the two
    /// revealed items and clears pilih1. It reads a, b, pilih1 and pilih2 only after the wait, and
    /// this works because CanTouch stays false meanwhile, so no handler can overwrite them.
    /// </summary>
    public IEnumerator SalahCoroutine(float delay)
    {
        CanTouch = false;
        yield return new WaitForSecondsRealtime(delay);
        boxanim[pilih1].SetTrigger("CloseBox");
        boxanim[pilih2].SetTrigger("CloseBox");
        Mainan[a - 1].SetActive(false);
        Mainan[b - 1].SetActive(false);
        // -1 matches no box index, so after a miss any box can be the next first pick, including
        // the one that was just first.
        pilih1 = -1;
        CanTouch = true;
    }
    /// <summary>
    /// Tap handler for slot 0. A first pick stores the slot's id in a and the slot in pilih1, and a
    /// second pick stores them in b and pilih2 and then evaluates the pair. The other BoxN methods
    /// follow the same flow, differing only in the index and in whether Mainan[b - 1] is shown
    /// before or after BenerGak.
    /// </summary>
    public void Box()
    {
        // The pilih1 test stops slot 0 from being picked twice in one attempt, and CanTouch blocks
        // taps while a result is being shown.
        if(pilih1 != 0 && CanTouch == true )
        {
            boxanim[0].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                // Example: if RandomKartu put Mainan[4] here with id 5, taken[0] is 5 and
                // Mainan[4] is shown.
                a = taken[0];
                sudah = 1;
                Mainan[a - 1].SetActive(true);
                pilih1 = 0;
            }
            else if (sudah == 1 && pilih1 != 0)
            {
               // Second pick: the item is shown before the pair is evaluated, and on a miss it
               // stays visible until SalahCoroutine hides it.
               b = taken[0];
               Mainan[b - 1].SetActive(true);
                pilih2 = 0;
                BenerGak();
            }

            // Plays on both picks; on the second it follows the turn and result sounds that
            // Penentuan already started.
            soundManager.PlaySound(0, false);
        }
        
    }
    /// <summary>
    /// Tap handler for slot 1. It sets pilih1 before reading a, unlike Box, which has the same
    /// effect.
    /// </summary>
    public void Box1()
    {
        if (pilih1 != 1 && CanTouch == true)
        {
            boxanim[1].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 1;
                a = taken[1];
                sudah = 1;
                Mainan[a - 1].SetActive(true);
            }
            else if (sudah == 1)
            {
                pilih2 = 1;
                b = taken[1];
                // Calling BenerGak before showing Mainan[b - 1] still reveals the item: on a miss
                // SalahCoroutine yields before hiding anything, so the SetActive(true) below runs
                // first.
                BenerGak();
                Mainan[b - 1].SetActive(true);
            }
            soundManager.PlaySound(0, false);
        }
        
    }
    /// <summary>
    /// Tap handler for slot 2, with the same flow as Box1 and its id taken from taken[2].
    /// </summary>
    public void Box2()
    {
        if (pilih1 != 2 && CanTouch == true)
        {
            boxanim[2].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 2;
                a = taken[2];
                sudah = 1;
                Mainan[a - 1].SetActive(true);
            }
            else if (sudah == 1)
            {
                pilih2 = 2;
                b = taken[2];
                BenerGak();
                Mainan[b - 1].SetActive(true);
            }
            soundManager.PlaySound(0, false);
        }
        
    }
    public void Box3()
    {
        if (pilih1 != 3 && CanTouch == true)
        {
            boxanim[3].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 3;
                a = taken[3];
                sudah = 1;
                Mainan[a - 1].SetActive(true);
           }
            else if (sudah == 1)
            {
                pilih2 = 3;
                b = taken[3];
                // Like Box, this shows the item before BenerGak; both orders give the same result
                // within one tap.
                Mainan[b - 1].SetActive(true);
                BenerGak();

            }
            soundManager.PlaySound(0, false);
        }
    }
    public void Box4()
    {
        if (pilih1 != 4 && CanTouch == true)
        {
            boxanim[4].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 4;
                a = taken[4];
                sudah = 1;
                Mainan[a - 1].SetActive(true);
          }
            else if (sudah == 1)
            {
                pilih2 = 4;
                b = taken[4];
                Mainan[b - 1].SetActive(true);
                BenerGak();
            }
            soundManager.PlaySound(0, false);
        }
    }
    public void Box5()
    {
        if (pilih1 != 5 && CanTouch == true)
        {
            boxanim[5].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 5;
                a = taken[5];
                sudah = 1;
                Mainan[a - 1].SetActive(true);
            }
            else if (sudah == 1)
            {
                pilih2 = 5;
                b = taken[5];
                Mainan[b - 1].SetActive(true);
                BenerGak();
            }
            soundManager.PlaySound(0, false);
        }
    }
    public void Box6()
    {
        if (pilih1 != 6 && CanTouch == true)
        {
            boxanim[6].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 6;
                a = taken[6];
                sudah = 1;
                Mainan[a - 1].SetActive(true);

            }
            else if (sudah == 1)
            {
                pilih2 = 6;
                b = taken[6];
                Mainan[b - 1].SetActive(true);
                BenerGak();
            }
            soundManager.PlaySound(0, false);
        }
    }
    public void Box7()
    {
        if (pilih1 != 7 &&CanTouch == true)
        {
            boxanim[7].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 7;
                a = taken[7];
                sudah = 1;
                Mainan[a - 1].SetActive(true);

            }
            else if (sudah == 1)
            {
                pilih2 = 7;
                b = taken[7];
                BenerGak();
                Mainan[b - 1].SetActive(true);
            }
            soundManager.PlaySound(0, false);
        }
    }
    public void Box8()
    {
        if (pilih1 != 8 && CanTouch == true)
        {
            boxanim[8].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 8;
                a = taken[8];
                sudah = 1;
                Mainan[a - 1].SetActive(true);

            }
            else if (sudah == 1)
            {
                pilih2 = 8;
                b = taken[8];
                BenerGak();
                Mainan[b - 1].SetActive(true);
            }
            soundManager.PlaySound(0, false);
        }
    }
    public void Box9()
    {
        if (pilih1 != 9 && CanTouch == true)
        {
            boxanim[9].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 9;
                a = taken[9];
                sudah = 1;
                Mainan[a - 1].SetActive(true);

            }
            else if (sudah == 1)
            {
                pilih2 = 9;
                b = taken[9];
                BenerGak();
                Mainan[b - 1].SetActive(true);
            }
            soundManager.PlaySound(0, false);
        }
    }
    public void Box10()
    {
        if (pilih1 != 10 && CanTouch == true)
        {
            boxanim[10].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 10;
                a = taken[10];
                sudah = 1;
                Mainan[a - 1].SetActive(true);

            }
            else if (sudah == 1)
            {
                pilih2 = 10;
                b = taken[10];
                BenerGak();
                Mainan[b - 1].SetActive(true);
            }
            soundManager.PlaySound(0, false);
        }
    }
    public void Box11()
    {
        if (pilih1 != 11 && CanTouch == true)
        {
            boxanim[11].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 11;
                a = taken[11];
                sudah = 1;
                Mainan[a - 1].SetActive(true);

            }
            else if (sudah == 1)
            {
                pilih2 = 11;
                b = taken[11];
                BenerGak();
                Mainan[b - 1].SetActive(true);
            }
            soundManager.PlaySound(0, false);
        }
    }
    public void Box12()
    {
        if (pilih1 != 12 && CanTouch == true)
        {
            boxanim[12].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 12;
                a = taken[12];
                sudah = 1;
                Mainan[a - 1].SetActive(true);

            }
            else if (sudah == 1)
            {
                pilih2 = 12;
                b = taken[12];
                BenerGak();
                Mainan[b - 1].SetActive(true);
            }
            soundManager.PlaySound(0, false);
        }
    }
    public void Box13()
    {
        if (pilih1 != 13 && CanTouch == true)
        {
            boxanim[13].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 13;
                a = taken[13];
                sudah = 1;
                Mainan[a - 1].SetActive(true);

            }
            else if (sudah == 1)
            {
                pilih2 = 13;
                b = taken[13];
                BenerGak();
                Mainan[b - 1].SetActive(true);
            }
            soundManager.PlaySound(0, false);
        }
    }
    public void Box14()
    {
        if (pilih1 != 14 && CanTouch == true)
        {
            boxanim[14].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 14;
                a = taken[14];
                sudah = 1;
                Mainan[a - 1].SetActive(true);

            }
            else if (sudah == 1)
            {
                pilih2 = 14;
                b = taken[14];
                BenerGak();
                Mainan[b - 1].SetActive(true);
            }
            soundManager.PlaySound(0, false);
        }
    }
    public void Box15()
    {
        if (pilih1 != 15 && CanTouch == true)
        {
            boxanim[15].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 15;
                a = taken[15];
                sudah = 1;
                Mainan[a - 1].SetActive(true);

            }
            else if (sudah == 1)
            {
                // Example: slot 2 was picked first and holds id 9, and this slot holds id 10, so b
                // becomes 10, BenerGak matches (9,10), and both slots' buttonbox objects are
                // deactivated.
                pilih2 = 15;
                b = taken[15];
                BenerGak();
                Mainan[b - 1].SetActive(true);
            }
            soundManager.PlaySound(0, false);
        }
    }
    public void Box16()
    {
        if (pilih1 != 16 && CanTouch == true)
        {
            boxanim[16].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 16;
                a = taken[16];
                sudah = 1;
                Mainan[a - 1].SetActive(true);

            }
            else if (sudah == 1)
            {
                pilih2 = 16;
                b = taken[16];
                BenerGak();
                Mainan[b - 1].SetActive(true);
            }
            soundManager.PlaySound(0, false);
        }
    }
    public void Box17()
    {
        if (pilih1 != 17 && CanTouch == true)
        {
            boxanim[17].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 17;
                a = taken[17];
                sudah = 1;
                Mainan[a - 1].SetActive(true);

            }
            else if (sudah == 1)
            {
                pilih2 = 17;
                b = taken[17];
                BenerGak();
                Mainan[b - 1].SetActive(true);
            }
            soundManager.PlaySound(0, false);
        }
    }
    public void Box18()
    {
        if (pilih1 != 18 && CanTouch == true)
        {
            boxanim[18].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 18;
                a = taken[18];
                sudah = 1;
                Mainan[a - 1].SetActive(true);

            }
            else if (sudah == 1)
            {
                pilih2 = 18;
                b = taken[18];
                BenerGak();
                Mainan[b - 1].SetActive(true);
            }
            soundManager.PlaySound(0, false);
        }
    }
    public void Box19()
    {
        if (pilih1 != 19 && CanTouch == true)
        {
            boxanim[19].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 19;
                a = taken[19];
                sudah = 1;
                Mainan[a - 1].SetActive(true);

            }
            else if (sudah == 1)
            {
                pilih2 = 19;
                b = taken[19];
                BenerGak();
                Mainan[b - 1].SetActive(true);
            }
            soundManager.PlaySound(0, false);
        }
    }
    public void Box20()
    {
        if(pilih1 != 20 && CanTouch == true)
        {
            boxanim[20].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 20;
                a = taken[20];
                sudah = 1;
                Mainan[a - 1].SetActive(true);

            }
            else if (sudah == 1)
            {
                pilih2 = 20;
                b = taken[20];
                BenerGak();
                Mainan[b - 1].SetActive(true);
            }
            soundManager.PlaySound(0, false);
        }
    }
    public void Box21()
    {
        if (pilih1 != 21 && CanTouch == true)
        {
            boxanim[21].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 21;
                a = taken[21];
                sudah = 1;
                Mainan[a - 1].SetActive(true);

            }
            else if (sudah == 1)
            {
                pilih2 = 21;
                b = taken[21];
                BenerGak();
                Mainan[b - 1].SetActive(true);
            }
            soundManager.PlaySound(0, false);
        }
    }
    public void Box22()
    {
        if (pilih1 != 22 && CanTouch == true)
        {
            boxanim[22].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 22;
                a = taken[22];
                sudah = 1;
                Mainan[a - 1].SetActive(true);

            }
            else if (sudah == 1)
            {
                pilih2 = 22;
                b = taken[22];
                BenerGak();
                Mainan[b - 1].SetActive(true);
            }
            soundManager.PlaySound(0, false);
        }
    }
    /// <summary>
    /// Handler for the last slot; boxanim, buttonbox and taken need at least 24 entries to cover
    /// indexes 0 to 23 across these handlers.
    /// </summary>
    public void Box23()
    {
        if (pilih1 != 23 && CanTouch == true)
        {
            boxanim[23].SetTrigger("OpenBox");
            if (sudah == 0)
            {
                pilih1 = 23;
                a = taken[23];
                sudah = 1;
                Mainan[a - 1].SetActive(true);

            }
            else if (sudah == 1)
            {
                pilih2 = 23;
                b = taken[23];
                BenerGak();
                Mainan[b - 1].SetActive(true);
            }
            soundManager.PlaySound(0, false);
        }
    }
}
