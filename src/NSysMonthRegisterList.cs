/*
 * Table of monthly sign-in days with only what NData provides.
 */
using System;
using System.Collections;
using System.Collections.Generic;

public class NSysMonthRegisterList : NData<NSysMonthRegister>
{
}
