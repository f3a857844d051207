/*
 * Exposes a coin count through a static instance set on Awake.
 */
using UnityEngine;

public class CoinForWin : MonoBehaviour
{
    public static CoinForWin Instance;
    public int iCoin;

    private void Awake()
    {
        Instance = this;
    }

}
