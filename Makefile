# build: the solution and the stand-in libraries; test: build, then run the tests under Xvfb;
# run: build, then start the DVR program with the stand-ins on the library path.
STUBS = stubs/libHomeIPCam.so stubs/libHomePlay.so

build: $(STUBS)
	dotnet build DaldaLix.sln

stubs/lib%.so: stubs/%.c stubs/HomeStub.h
	gcc -shared -fPIC -O2 -Wall -o $@ $< -ljpeg -lpthread

test: build
	LD_LIBRARY_PATH=$(CURDIR)/stubs xvfb-run -a dotnet test DaldaLix.sln --no-build

run: build
	LD_LIBRARY_PATH=$(CURDIR)/stubs mono TestByCSharp/bin/Debug/net48/TestByCSharp.exe

.PHONY: build test run
