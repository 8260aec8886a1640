// Stand-in for the ad service: there is no ad to show, so isReady is false unless a test sets it, and
// ShowAd plays nothing.
public class AdController
{
    static AdController instance;
    public static AdController Instance { get { if (instance == null) instance = new AdController(); return instance; } }

    public bool isReady;

    /// <summary>No ad service is reachable: nothing is shown.</summary>
    public void ShowAd() { }
}
