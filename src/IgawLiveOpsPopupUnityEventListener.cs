/*
 * Declares two popup callbacks: a click on the popup and a click on its cancel button.
 */
using UnityEngine;

interface IgawLiveOpsPopupUnityEventListener {
	void onPopupClick();
	void onCancelPopupBtnClick();
}
