/*
 * Fills the sign-in view with a month title from the server date and the count of sign-in days;
 * the month appears alone, or as year-month in English. The other two keys are pushed as null.
 */
using UnityEngine;

public class UISignIn : NViewBase
{
	public UISignIn()
	{
	}
	
	public override void OpenPanel(NIntent data)
	{
		base.OpenPanel(data);
		var date = NGlobal.MGame.SignInPackage.ServerDate;
		var monthText = date.Month + string.Empty;
		if (NGameConfig.Language == ELanguage.EN)
		{
			monthText = date.Year + "-" + date.Month;
		}
		Push("_name", NManagerLanguage.TextByKeyAndValue("signin_month", monthText));
		Push("_setData", null);
		Push("_signInTimesLabel", NGlobal.MGame.SignInPackage.SignInDays);
		Push("_accumulativeSignIn", null);
	}
}
