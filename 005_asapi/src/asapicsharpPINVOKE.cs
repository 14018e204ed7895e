namespace asapi
{
}
