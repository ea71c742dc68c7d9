namespace RDTools
{
}
