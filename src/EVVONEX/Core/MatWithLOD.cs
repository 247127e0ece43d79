/*
 * Records the textures a material holds under six fixed shader properties, so the caller can swap
 * all of them to low or high resolution, or release them, in one call. Each recorded texture is
 * wrapped in a TexturepairContent kept at the same slot as its property name.
 */
using UnityEngine;
using EVVONEX.Core;
namespace EVVONEX.Core
{
	public struct MatWithLOD {
		Material material;
		string[] propArray;
		const int typeCount = 6;
		TexturepairContent[] texturePairArray;
		bool loadedHigh;
		public MatWithLOD(Material mat)
		{
			loadedHigh = false;
			propArray = new string[6]{"_MainTex", "_Splat0","_Splat1","_Splat2","_Splat3","_BumpMap"};
			texturePairArray = new TexturepairContent[typeCount];
			material = mat;
			SaveOrgRef();
		}
		/// <summary>
		/// A slot stays null when the material lacks the property or has no texture there, and the
		/// apply and destroy loops skip null slots.
		/// </summary>
		void SaveOrgRef()
		{
			for(int k=0;k<propArray.Length;k++)
			{
				string name = propArray[k];
				if(material.HasProperty(name))
				{
					Texture tex = material.GetTexture(name);
					if(tex != null)
					{
						TexturepairContent content = new TexturepairContent(name,tex,material);
						texturePairArray[k] = content;
					}
				}
			}
		}

		public void ChangeToLow()
		{
			ApplyLowResTex();
		}
		public void ChangeToHigh()
		{
			ApplyHighResTex();
		}

		public void Destroy()
		{
			for(int k=0;k<typeCount;k++)
			{
				TexturepairContent content = texturePairArray[k];
				if(content != null)
				{
					content.Destroy();
				}
			}
		}

		void ApplyHighResTex()
		{
			for(int k=0;k<typeCount;k++)
			{
				TexturepairContent content = texturePairArray[k];
				if(content != null)
				{
					content.ApplyHighTexture();
				}
			}
		}
		void ApplyLowResTex()
		{
			for(int k=0;k<typeCount;k++)
			{
				TexturepairContent content = texturePairArray[k];
				if(content != null)
				{
					content.ApplyLowTexture();
				}
			}
		}



	}
}
