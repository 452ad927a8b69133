/*
 * Creates one copy of each Presents prefab when the scene starts, at a random point inside the
 * MinX–MaxX by MinY–MaxY rectangle, with a random tilt of 0 to 358 degrees.
 */
using UnityEngine;

public class PresentSpawner : MonoBehaviour
{
    public GameObject[] Presents;
    public float MinX;
    public float MaxX;
    public float MinY;
    public float MaxY;

    // Start is called before the first frame update
    void Start()
    {
       SpawnPresents();
    }
    public void SpawnPresents()
    {
        for (int i = 0; i < Presents.Length; i++)
        {
            Instantiate(Presents[i], new Vector2(Random.Range(MinX, MaxX), Random.Range(MinY, MaxY)), Quaternion.Euler(0,0,Random.Range(0,359)));
        }
    }
}
