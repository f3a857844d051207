using UnityEngine;

public class CounterCoin : MonoBehaviour
{
    public static CounterCoin Instance;
    public static int iCoin;

    private void Awake()
    {
        // The most recently awakened CounterCoin replaces any earlier one here.
        Instance = this;
        iCoin = PlayerPrefs.GetInt("iCoin");
    }

    public void SpendCoin(int iAmount)
    {
        iCoin -= iAmount;
        PlayerPrefs.SetInt("iCoin", iCoin);
    }
}
