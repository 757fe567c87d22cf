namespace Protocol
{
}
