STUBS = stubs/libTcBaDevApi.so stubs/libTcBaDevFun.so

.PHONY: test run

stubs/lib%.so: stubs/TcBaDev.c
	gcc -shared -fPIC -O2 -Wall -o $@ $<

test: $(STUBS)
	LD_LIBRARY_PATH=$(CURDIR)/stubs dotnet test tests

run: $(STUBS)
	dotnet build src
	TCBADEV_BOARD=stubs/board.txt LD_LIBRARY_PATH=stubs mono src/bin/Debug/net48/elDiag.exe
