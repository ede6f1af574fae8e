// Stand-in for the app store's billing: no store runs here, so every purchase is unpaid.
public static class Store
{
    public static bool Buy(string productId)
    {
        return false;
    }
}
