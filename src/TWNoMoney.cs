/*
 * A board whose three button handlers pass straight to TI calls for free gems, video ads or buying
 * gems.
 */
using UnityEngine;

public class TWNoMoney : TWBoard 
{
    void Start()
    {
        base.Start();
    }

    void Update()
    {
        
    }

    public void OnClickFreeGem()
    {
        TI.TryToShowFreeGem(); 
    }
    public void OnClickWatchVideo()
    {
        TI.TryToShowVideoAds();
    }
    public void OnClickBuyo()
    {
        TI.TryTobuyGem();
    }
}
