// Stand-in for the first-person controller package's FPSPlayer: only the player's hit points,
// which the host lowers when the player is hit.
public class FPSPlayer : UnityEngine.MonoBehaviour
{
    public float hitPoints = 100;
}
