/*
 * Sets the horizontal angle reference, either directly or through a Begin call whose IAsyncResult
 * must go to EndSetHorizontalAngle.
 */
using System;

namespace Brimeto.Brasatec.Interfaces.TotalStation
{
	public interface IBrasatecReferenceCircle : IBrasatecInterface
	{
	    void SetHorizontalAngle(double horizontalAngle);
        IAsyncResult BeginSetHorizontalAngle(double horizontalAngle, AsyncCallback callback, object state);
        IAsyncResult BeginSetHorizontalAngle(double horizontalAngle, AsyncCallback callback);
        void EndSetHorizontalAngle(IAsyncResult asyncResult);
	}
}
