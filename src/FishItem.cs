/*
 * Flat snapshot of a fish as plain values: the constructor copies ids, names and the screen flag,
 * splits the logic position into three floats, and stores the local position, scale and Euler
 * angles of obj as separate float fields.
 */
using UnityEngine;

public class FishItem
{
    public int FishId;
    public int FishType;
    public int SkillType;
    public string FishModel;
    public float ModelPosX;   
    public float ModelPosY;    
    public float ModelPosZ;    
    public float ModelScaleX;    
    public float ModelScaleY;    
    public float ModelScaleZ;    
    public float ModelAngleX;    
    public float ModelAngleY;    
    public float ModelAngleZ;   
    public bool InScreen;
    public string FishName;
    public float LogicPosX;    
    public float LogicPosY;    
    public float LogicPosZ;    
    public FishItem() { }
    /// <summary>
    /// obj defaults to null but its transform is read on every call, so a GameObject must be
    /// passed; logicPos defaults to the zero vector.
    /// </summary>
    public FishItem(int id = 0, int type = 0, int skill = 0, UnityEngine.GameObject obj = null, Vector3 logicPos = new Vector3(), string fishModel = "", bool inScreen = false,string fishName = "")
    {
        FishId = id; 
        FishType = type; 
        SkillType = skill;
        FishModel = fishModel;
        ModelPosX = obj.transform.localPosition.x;
        ModelPosY = obj.transform.localPosition.y;
        ModelPosZ = obj.transform.localPosition.z;
        ModelScaleX = obj.transform.localScale.x;
        ModelScaleY = obj.transform.localScale.y;
        ModelScaleZ = obj.transform.localScale.z;
        ModelAngleX = obj.transform.localEulerAngles.x;
        ModelAngleY = obj.transform.localEulerAngles.y;
        ModelAngleZ = obj.transform.localEulerAngles.z;
        InScreen = inScreen;  
        FishName = fishName;
        LogicPosX = logicPos.x;
        LogicPosY = logicPos.y;
        LogicPosZ = logicPos.z;      
    }
}
