/*
 * Hands out photo service instances; being IDisposable, its owner must dispose it once finished.
 */
using System;

namespace Galbemex.MobileScanner
{
	public interface IServiceFactory: IDisposable
	{
		PhotoService.DraneTiaPhotoService CreatePhotoService();
	}
}
