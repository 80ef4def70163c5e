/*
 * Checks that GameDataMap refuses duplicate ids, gives null for unknown ids, and keeps one table
 * per record type. Each test uses its own record type, so entries left in Map by one test cannot
 * affect another.
 */
using Xunit;

class Weapon : GameDataBase { }
class Armor : GameDataBase { }
class Skill : GameDataBase { }
class Quest : GameDataBase { }

public class GameDataMapTests
{
    [Fact]
    public void RegistRefusesSecondRecordUnderSameId()
    {
        var map = GameDataMap<Weapon>.Map;
        var first = new Weapon();
        map.RegistGameData(1, first);
        // The second Weapon under id 1 must throw, and the first record must stay in place.
        Assert.Throws<System.ArgumentException>(() => map.RegistGameData(1, new Weapon()));
        Assert.Same(first, map.GetGameData(1));
    }

    [Fact]
    public void GetGivesNullForUnknownId()
    {
        GameDataMap<Armor>.Map.RegistGameData(1, new Armor());
        Assert.Null(GameDataMap<Armor>.Map.GetGameData(2));
    }

    [Fact]
    public void EachRecordTypeKeepsItsOwnTable()
    {
        GameDataMap<Skill>.Map.RegistGameData(1, new Skill());
        GameDataMap<Quest>.Map.RegistGameData(2, new Quest());
        // Assert.Single passes only because no other test registers Skill or Quest records.
        Assert.Equal(1, Assert.Single(GameDataMap<Skill>.Map.datas).Key);
        Assert.Equal(2, Assert.Single(GameDataMap<Quest>.Map.datas).Key);
    }
}
