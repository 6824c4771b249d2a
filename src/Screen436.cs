/*
 * On arrival, saves SHIKAKE14, which Screen430 reads to show the open ceiling, and starts the
 * GrpTenjo opening animation.
 */
using UnityEngine;

public class Screen436 : ScreenController 
{
	protected override void Start() {
        base.Start();
    }

    protected override void MoveEndProc() {
        base.MoveEndProc();

        ApplicationController.SaveEventInfoProc(Const.Event.SHIKAKE14);
        GameObject.FindWithTag("GrpTenjo").SendMessage("AnimOpenTenjoDoor");

    }

}
