/*
 * Deals 24 toy objects onto 24 random free slots at start, then checks pairs of box clicks. Start
 * calls RandomKartu, which draws a slot, moves the next toy there and records its number in taken,
 * recursing through NextRandom or RandomLagi until turn reaches 24. Box through Box23 read
 * taken[0] through taken[23]: the first click stores the value in a and sets sudah, the second
 * stores b and calls BenerGak. BenerGak tests the odd-first pairs (1,2) to (23,24) and falls back
 * to BenerGak1 for the reversed order; Penentuan then shows all toys, reports Benar or Salah and
 * clears sudah.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class PosisiMainanScript : MonoBehaviour
{
    /// <summary>
    /// Slot index from the latest draw in RandomKartu.
    /// </summary>
    int random;
    /// <summary>
    /// Toys indexed by turn; RandomKartu and Penentuan use indices 0 to 23, so at least 24 entries
    /// are needed.
    /// </summary>
    public GameObject[] Mainan;
    /// <summary>
    /// Slot markers whose positions the toys are moved to, indexed by the drawn slot 0 to 23.
    /// </summary>
    public GameObject[] posisi;
    /// <summary>
    /// Per slot, 0 means free and any other value is the idbenda of the toy placed there; entries
    /// must start at 0 so each of the 24 slots can be filled.
    /// </summary>
    public int[] taken;
    /// <summary>
    /// Index of the next toy to place; placement stops when it reaches 24.
    /// </summary>
    public int turn;
    /// <summary>
    /// Value written into taken for each placement, then incremented; starting at 1 gives Mainan[0]
    /// and Mainan[1] the values 1 and 2, a pair for BenerGak. A start of 0 would leave the first
    /// filled slot reading as free.
    /// </summary>
    public int idbenda;
    /// <summary>
    /// Values of the first and second clicked boxes, compared as a pair by the checks.
    /// </summary>
    public int a,b;
    /// <summary>
    /// Click state: 0 waits for the first box, 1 for the second; BenerGak and Penentuan set it back
    /// to 0.
    /// </summary>
    public int sudah;
    /// <summary>
    /// Loop value shared by both checks: odd 1 to 23 in BenerGak, even 24 down to 0 in BenerGak1.
    /// </summary>
    public int g;
    /// <summary>
    /// Set by the checks and read by Penentuan: 1 for a matching pair, 0 otherwise.
    /// </summary>
    public int benernih;
    /// <summary>
    /// Pass count in both checks; it is 12 on the last pair tested, and is set to 999 after a match
    /// so the no-match test at 12 cannot fire later in that loop.
    /// </summary>
    public int z;
    public SoundManager soundManager;

    // Membuktikan Benar
    void Benar(Animator anim)
    {
        // A correct pair only logs; no Animator is changed here.
        print("Benar");
    }

    // Membuktikan Salah
    void Salah(Animator anim)
    {
        // A mismatch opens the box, waits three seconds and closes it again.
        StartCoroutine(SalahCoroutine(anim));
        print("Salah");
    }

    // SalahCoroutine
    public IEnumerator SalahCoroutine(Animator anim)
    {
        // This is the Animator handed in with the second click, so only that box animates.
        anim.SetTrigger("OpenBox");
        // WaitForSeconds uses scaled time, so at a time scale of 0 the box stays open until time
        // runs again.
        yield return new WaitForSeconds(3f);
        anim.SetTrigger("CloseBox");
    }

    // Start is called before the first frame update
    void Start()
    {
        // Fills taken, which the Box methods read, in one recursive pass.
        RandomKartu();
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    // Memunculkan Box ke Tempat Pacakan
    void RandomKartu()
    {
        // Ends the recursion after 24 placements; every placement and every redraw below is
        // another nested call.
        if(turn != 24)
        {
            // The integer Random.Range excludes its upper bound, giving a slot from 0 to 23.
            random = Random.Range(0, 24);

            // All 24 branches run the same body with random as the index, so the chain acts as one
            // free-slot test; a free slot gets toy Mainan[turn] and the current idbenda.
            if(random == 0 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                // Advances to the next toy and comes back into RandomKartu.
                NextRandom();
            }

            else if(random == 1 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }

            else if(random == 2 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }

            else if(random == 3 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }

            else if(random == 4 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }

            else if(random == 5 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }

            else if(random == 6 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }
            
            else if(random == 7 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }

            else if(random == 8 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }

            else if(random == 9 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }

            else if(random == 10 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }

            else if(random == 11 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }

            else if(random == 12 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }

            else if(random == 13 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }

            else if(random == 14 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }

            else if(random == 15 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }

            else if(random == 16 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }

            else if(random == 17 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }

            else if(random == 18 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }

            else if(random == 19 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }

            else if(random == 20 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }

            else if(random == 21 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }

            else if(random == 22 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }

            else if(random == 23 && taken[random] == 0)
            {
                Mainan[turn].transform.position = posisi[random].transform.position;
                taken[random] = idbenda;
                NextRandom();
            }

            else
            {
                // An occupied slot means a fresh draw; with k slots free a draw succeeds with
                // chance k/24, so the last toy needs about 24 draws on average and the whole deal
                // about 91.
                RandomLagi();
            }
        }
    }

    // Random Lagi
    void RandomLagi()
    {
        // Redraws for the same toy; turn and idbenda stay unchanged.
        RandomKartu();
    }

    // Random Berikut
    void NextRandom()
    {
        // idbenda and turn rise together, so each toy's value is its index plus the starting
        // idbenda.
        idbenda++;
        turn++;
        RandomKartu();
    }

    // Mengecek Benar atau engga
    void BenerGak(Animator anim)
    {
        // sudah returns to 0 here, so the next click begins a new pair whatever the outcome.
        z = 0;
        sudah = 0;
        g = 1;
        // g runs 1, 3, ..., 23, testing twelve odd-first pairs; for example a=5, b=6 matches at
        // g=5 on the third pass.
        while(g <= 24)
        {
            z++;
            if(a == g && b == g + 1)
            {
                benernih = 1;
                // After Penentuan the loop keeps going to g=25 with no further effect, since z is
                // past 12.
                Penentuan(anim);
                z = 999;
            }

            // z is 12 only at g=23; getting there without a match hands over to the reversed-order
            // check and leaves this loop.
            if(z == 12 && (a != g || b != g + 1))
            {
                benernih = 0;
                BenerGak1(anim);
                break;
            }

            g++;
            g++;
        }
    }

    // Mengecek Benar atau engga
    void BenerGak1(Animator anim)
    {
        // Fresh count from 24; benernih is already 0 from BenerGak.
        z = 0;
        g = 24;
        // g runs 24, 22, ..., 0 and z reaches 12 at g=2, so pairs (24,23) to (2,1) are tested;
        // a=6, b=5 matches at g=6 on the tenth pass, while a=6, b=7 fits neither loop and ends as
        // a mismatch.
        while(g >= 0)
        {
            z++;
            if(a == g && b == g - 1)
            {
                benernih = 1;
                Penentuan(anim);
                z = 999;
            }

            // No match by the twelfth pass sends benernih 0 to Penentuan; with no break, one more
            // pass runs at g=0.
            if(z == 12 && (a != g || b != g - 1))
            {
                benernih = 0;
                Penentuan(anim);
            }

            g--;
            g--;
        }
    }

    // Menghidupkan Gambar ke posisi
    void Penentuan(Animator anim)
    {
        // Shows all 24 toys after each check, which needs Mainan to hold at least 24 entries.
        for(int ar=0; ar <= 23; ar++)
        {
            Mainan[ar].SetActive(true);
        }

        // Only 0 and 1 are ever set by the checks, so one of these two branches runs.
        if(benernih == 0)
        {
            Salah(anim);
        }

        if(benernih == 1)
        {
            Benar(anim);
        }

        // Clears the click state so the next Box call counts as a first pick.
        sudah = 0;
    }

    // Mendapatkan Nilai dari kotak
    public void Box(Animator anim)
    {
        // The first click stores the value in a; the second stores b and runs the check, which
        // resets sudah.
        if(sudah == 0)
        {
            // Reads slot 0, the toy RandomKartu moved to posisi[0].
            a = taken[0];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[0];
            BenerGak(anim);
        }

        // The click sound plays on both the first and the second click.
        soundManager.PlaySound(0, false); // Play the button press sound.
    }   

    // Mendapatkan Nilai dari kotak
    public void Box1(Animator anim)
    {
        // Same two-click step, reading taken[1], the toy at posisi[1].
        if(sudah == 0)
        {
            a = taken[1];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[1];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }  

    // Mendapatkan Nilai dari kotak
    public void Box2(Animator anim)
    {
        // Same step for slot 2, the toy at posisi[2].
        if(sudah == 0)
        {
            a = taken[2];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[2];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }  

    // Mendapatkan Nilai dari kotak
    public void Box3(Animator anim)
    {
        // Same step for slot 3, the toy at posisi[3].
        if(sudah == 0)
        {
            a = taken[3];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[3];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }

    // Mendapatkan Nilai dari kotak
    public void Box4(Animator anim)
    {
        // Same step for slot 4, the toy at posisi[4].
        if(sudah == 0)
        {
            a = taken[4];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[4];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }

    // Mendapatkan Nilai dari kotak
    public void Box5(Animator anim)
    {
        // Same step for slot 5, the toy at posisi[5].
        if(sudah == 0)
        {
            a = taken[5];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[5];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }

    // Mendapatkan Nilai dari kotak
    public void Box6(Animator anim)
    {
        // Same step for slot 6, the toy at posisi[6].
        if(sudah == 0)
        {
            a = taken[6];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[6];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }

    // Mendapatkan Nilai dari kotak
    public void Box7(Animator anim)
    {
        // Same step for slot 7, the toy at posisi[7].
        if(sudah == 0)
        {
            a = taken[7];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[7];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }

    // Mendapatkan Nilai dari kotak
    public void Box8(Animator anim)
    {
        // Same step for slot 8, the toy at posisi[8].
        if(sudah == 0)
        {
            a = taken[8];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[8];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }

    // Mendapatkan Nilai dari kotak
    public void Box9(Animator anim)
    {
        // Same step for slot 9, the toy at posisi[9].
        if(sudah == 0)
        {
            a = taken[9];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[9];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }

    // Mendapatkan Nilai dari kotak
    public void Box10(Animator anim)
    {
        // Same step for slot 10, the toy at posisi[10].
        if(sudah == 0)
        {
            a = taken[10];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[10];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }

    // Mendapatkan Nilai dari kotak
    public void Box11(Animator anim)
    {
        // Same step for slot 11, the toy at posisi[11].
        if(sudah == 0)
        {
            a = taken[11];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[11];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }

    // Mendapatkan Nilai dari kotak
    public void Box12(Animator anim)
    {
        // Same step for slot 12, the toy at posisi[12].
        if(sudah == 0)
        {
            a = taken[12];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[12];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }

    // Mendapatkan Nilai dari kotak
    public void Box13(Animator anim)
    {
        // Same step for slot 13, the toy at posisi[13].
        if(sudah == 0)
        {
            a = taken[13];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[13];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }

    // Mendapatkan Nilai dari kotak
    public void Box14(Animator anim)
    {
        // Same step for slot 14, the toy at posisi[14].
        if(sudah == 0)
        {
            a = taken[14];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[14];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }

    // Mendapatkan Nilai dari kotak
    public void Box15(Animator anim)
    {
        // Same step for slot 15, the toy at posisi[15].
        if(sudah == 0)
        {
            a = taken[15];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[15];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }

    // Mendapatkan Nilai dari kotak
    public void Box16(Animator anim)
    {
        // Same step for slot 16, the toy at posisi[16].
        if(sudah == 0)
        {
            a = taken[16];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[16];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }

    // Mendapatkan Nilai dari kotak
    public void Box17(Animator anim)
    {
        // Same step for slot 17, the toy at posisi[17].
        if(sudah == 0)
        {
            a = taken[17];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[17];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }

    // Mendapatkan Nilai dari kotak
    public void Box18(Animator anim)
    {
        // Same step for slot 18, the toy at posisi[18].
        if(sudah == 0)
        {
            a = taken[18];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[18];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }

    // Mendapatkan Nilai dari kotak
    public void Box19(Animator anim)
    {
        // Same step for slot 19, the toy at posisi[19].
        if(sudah == 0)
        {
            a = taken[19];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[19];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }

    // Mendapatkan Nilai dari kotak
    public void Box20(Animator anim)
    {
        // Same step for slot 20, the toy at posisi[20].
        if(sudah == 0)
        {
            a = taken[20];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[20];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }

    // Mendapatkan Nilai dari kotak
    public void Box21(Animator anim)
    {
        // Same step for slot 21, the toy at posisi[21].
        if(sudah == 0)
        {
            a = taken[21];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[21];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }

    // Mendapatkan Nilai dari kotak
    public void Box22(Animator anim)
    {
        // Same step for slot 22, the toy at posisi[22].
        if(sudah == 0)
        {
            a = taken[22];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[22];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }

    // Mendapatkan Nilai dari kotak
    public void Box23(Animator anim)
    {
        // Same step for the last slot, 23, the toy at posisi[23].
        if(sudah == 0)
        {
            a = taken[23];
            sudah = 1;
        }

        else if(sudah == 1)
        {
            b = taken[23];
            BenerGak(anim);
        }

        soundManager.PlaySound(0, false); // Play the button press sound.
    }
}
