/*
 * Unity component storing a GlowVO value and a color per object.
 */
using UnityEngine;
using EVVONEX;
using EVVONEX.Net;
using CusProtobuf;

namespace EVVONEX.Core {
public class GlowElement : MonoBehaviour
{
    public GlowVO glowVO;
	public Color color;

	private void SendRequest(){
	}

	void OnDrawGizmos(){
	}
}

}
