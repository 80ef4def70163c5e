/*
 * Keeps one lazily created registry per record type T that maps integer keys to records, filled
 * through RegistGameData and read through GetGameData.
 */
using System.Collections.Generic;

public abstract class GameDataBase { }

public class GameDataMap<T> where T: GameDataBase {

    private Dictionary<int, T> dataMap;
    /// <summary>
    /// Static fields are per closed generic type, so each T has its own instance.
    /// </summary>
    private static GameDataMap<T> map;

    public Dictionary<int, T> datas
    {
        get { return dataMap; }
    }

    private GameDataMap() 
    {
        dataMap = new Dictionary<int, T>();
    }

    public static GameDataMap<T> Map
    {
        get 
        {
            if(map == null)
            {
                map = new GameDataMap<T>();
            }
            return map;
        }
    }

    public void RegistGameData(int key, T value)
    {
        // Dictionary.Add throws ArgumentException on a duplicate key.
        dataMap.Add(key, value);
    }

    public T GetGameData(int key)
    {
        if (dataMap.ContainsKey(key)) 
        {
            return dataMap[key];
        }

        // An unknown key yields null instead of throwing.
        return null;
    }

}
