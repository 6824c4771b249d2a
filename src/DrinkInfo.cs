/*
 * Holds three int values set by the constructor: two drink types and a topping.
 */
using UnityEngine;

public class DrinkInfo
{
    public int drinkType1;
    public int drinkType2;
    public int drinkTopping;

    public DrinkInfo(int _type1, int _type2, int _topping)
    {
        drinkType1 = _type1;
        drinkType2 = _type2;
        drinkTopping = _topping;
    }
}
