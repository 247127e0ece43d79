/*
 * Wraps one SkillEffectECont row, parsing its bracketed hurtDT and offset strings once, at
 * construction, into a float array and a Vector3. The other fields are passed through as read-only
 * properties. SkillTable builds one wrapper per row while loading, so later lookups get the parsed
 * values without parsing again.
 */
using CusProtobuf;

namespace EVVONEX.Core {
   public class SkillEffectEContAfterOp {
      public SkillEffectECont skillEffectECont;
      /// <summary>
      /// Null when the row does not specify hurtDT.
      /// </summary>
      public float[] hurtDT;
      /// <summary>
      /// Stays Vector3.zero, the struct default, when the row does not specify offset.
      /// </summary>
      public UnityEngine.Vector3 offset;

      public SkillEffectEContAfterOp(SkillEffectECont see)
      {
         skillEffectECont = see;
         if(see.hurtDTSpecified)
         {
            hurtDT = AnalyzeDTString(see.hurtDT);
         } 
         if(see.offsetSpecified)
         {
            // "[0,0,0]" and an empty string both go straight to zero without parsing.
            if(see.offset == "[0,0,0]" || string.IsNullOrEmpty(see.offset))
            {
               offset = UnityEngine.Vector3.zero;
            }
            else
            {
               offset = ChangeStringToVector(see.offset);
            }         
         }     
      }

      public float minDis{
         get { return skillEffectECont.minDis; }
      }

      public float maxDis{
         get { return skillEffectECont.maxDis; }
      }

      public float width{
         get { return skillEffectECont.width; }
      }

      public uint catchType{
         get { return skillEffectECont.catchType; }
      }

      public float releaseDT{
         get { return skillEffectECont.releaseDT; }
      }

      public uint chance{
         get { return skillEffectECont.chance; }
      }

      public uint parentID {
         get { return skillEffectECont.parentID; }
      }

      public uint atkTimes {
         get { return skillEffectECont.atkTimes; }
      }

      public float atkDelay {
         get { return skillEffectECont.atkDelay; }
      }

      public uint targetCamp {
         get { return skillEffectECont.targetCamp; }
      }
      public bool isflySpecified {
         get { return skillEffectECont.isflySpecified; }
      }
      public uint isfly {
         get { return skillEffectECont.isfly; }
      }

      /// <summary>
      /// Drops the first and last characters and parses each comma-separated piece. For example,
      /// "[0.2,0.5]" gives {0.2, 0.5}. Any piece that is not a float makes float.Parse throw.
      /// </summary>
      private float[] AnalyzeDTString(string s)
      {
         float[] points = null;
         if(s.Equals("[]"))
         {
            //点个数为0，表示是持续发勾机         
            points = new float[1];          
            // For "[]" the array's single element is 0f, so callers still get one entry.
            return points;
         }
         // The first and last characters are assumed to be the brackets, so the string needs at
         // least two characters.
         s = s.Substring(1,s.Length - 2);
         string[] pointSecs = s.Split(new char[]{ ','});
         points = new float[pointSecs.Length];
         for(int i = 0;i < pointSecs.Length;i ++)
         {
            string sec = pointSecs[i];
            float v = float.Parse(sec);
            points[i] = v;
         }
         return points;
      }

      /// <summary>
      /// Drops the brackets, splits on commas and reads only the first three pieces. For example,
      /// "[1,2.5,-3]" gives (1, 2.5, -3). Fewer than three pieces gives Vector3.zero, and pieces
      /// after the third are ignored.
      /// </summary>
      private UnityEngine.Vector3 ChangeStringToVector(string str)
      {
         int leng = str.Length;
         str = str.Substring(1,leng - 2);
         string[] values = str.Split(new char[]{ ','});
         if(values.Length < 3)
         {
            return UnityEngine.Vector3.zero;
         }
         float x = 0f;
         float y = 0f;
         float z = 0f;
         for(int i = 0;i < 3;i ++)
         {
            string sec = values[i];
            // Each of the first three pieces must parse as a float, or float.Parse throws.
            float v = float.Parse(sec);
            if(i == 0)
            {
               x = v;
            }else if(i == 1){
               y = v;
            }else if(i == 2){
               z = v;
            }
         }
         UnityEngine.Vector3 vec = new UnityEngine.Vector3(x,y,z);
         return vec;
      }
   }
}
