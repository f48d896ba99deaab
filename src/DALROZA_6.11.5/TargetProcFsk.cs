namespace DALROZA
{
    class TargetProcFsk
    {
    }
}
