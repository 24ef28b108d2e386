partial class NSysCeremony : NDataElement
{


}
