/*
 * Supplies a monster's combat stats to the ActorProperty base by reading each one directly from
 * the Monster table row given at construction. Move speed is the only stat that depends on runtime
 * state: it asks the owning MonsterActor whether it is in battle and returns the fight speed or
 * the base speed.
 */
using UnityEngine;
using _Scripts.CsvData;
using _Scripts.CsvDataUtil;
using _Scripts.Components.Actor;

public class MonsterProperty : ActorProperty {
    private Monster             data;
    private MonsterActor        actor; 
    public MonsterProperty(Monster data, MonsterActor actor) : base() {
        this.data   = data; 
        this.actor  = actor;
    }

    public override int HpMax {
        get { return data.hpMax; }
    }
    public override int Atk {
        get { return data.atk; }
    }
    public override int Def {
        get { return data.def; }
    }
    public override int DefReduceRate {
        get { return data.defReduceRate; }
    }
    public override int DmgSubRate {
        get { return data.dmgSubRate; }
    }
    public override int Crit {
        get { return data.crit; }
    }
    public override int CritTimes {
        get { return data.critTimes; }
    }
    public override int MoveSpeed {
        get { 
            return actor.IsBattle ? 
                data.fightSpeed : 
                data.baseSpeed;
        }  
    }
}
