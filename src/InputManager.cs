/*
 * Polls Control Freak 2 input once per call and keeps it in public fields, so callers must run
 * UpdateInput each frame before reading them.
 */
using UnityEngine;
using ControlFreak2;

public class InputManager
{
	[HideInInspector]
	public float moveX;
	[HideInInspector]
	public float moveY;
    [HideInInspector]
    public bool attack;
    [HideInInspector]
    public bool charge;
    [HideInInspector]
    public bool blockPress;
    [HideInInspector]
    public bool blockHold;
    [HideInInspector]
    public bool ki;
    [HideInInspector]
    public bool teleport;
    [HideInInspector]
    public bool screenTab;

    public void UpdateInput(){
        moveX = CF2Input.GetAxis("Horizontal");
        moveY = CF2Input.GetAxis("Vertical");

        // Normalize gives a unit vector, or zero when the input is near zero: (1,1) becomes about
        // (0.707, 0.707), and a partial (0.3, 0) becomes (1, 0).
        Vector2 normalized = new Vector2(moveX, moveY);
        normalized.Normalize();

        moveX = normalized.x;
        moveY = normalized.y;

        attack = CF2Input.GetButtonDown("ATK");
        ki = CF2Input.GetButtonDown("KI");
        teleport = CF2Input.GetButtonDown("TELEPORT");
        // BLOCK is read twice: blockPress is true only on the frame of the press, and blockHold is
        // true on every frame the button stays down.
        blockPress = CF2Input.GetButtonDown("BLOCK");
        blockHold = CF2Input.GetButton("BLOCK");
        charge = CF2Input.GetButton("CHARGE");
        screenTab = CF2Input.GetButtonDown("SCREEN_TAB");
    }
}
