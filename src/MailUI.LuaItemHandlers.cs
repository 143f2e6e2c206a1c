/*
 * Binds MailModel's static callback slots to the LuaItemInst handlers and clears them again.
 * Because the slots are static, the last MailUI to bind replaces any earlier binding.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public partial class MailUI {

	private void mailInit(){
		MailModel.OnGetMailDetailInfo = LuaItemInst.OnGetMailDetailInfo;
		MailModel.OnObtainMail = LuaItemInst.OnObtainMail;
		MailModel.OnCollectAllMail = LuaItemInst.OnCollectAllMail;
        MailModel.OnReceiveMailNoteOver = LuaItemInst.OnReceiveMailNoteOver; 
    }

	private void mailUnInit(){
		MailModel.OnGetMailDetailInfo = null;
		MailModel.OnObtainMail = null;
		MailModel.OnCollectAllMail = null;
        MailModel.OnReceiveMailNoteOver = null;
    }
}
