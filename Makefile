export LD_LIBRARY_PATH := $(CURDIR)/stubs

stubs/libHDGUARDWrapX.so: stubs/HDGUARDWrapX.c
	cc -shared -fPIC -o $@ $<

test: stubs/libHDGUARDWrapX.so
	dotnet test tests

run: stubs/libHDGUARDWrapX.so
	dotnet build example
	mono example/bin/Debug/net48/Example.exe

.PHONY: test run
