bin/Program.exe: src/*.cs stubs/*.cs
	mkdir -p bin
	mcs -r:System.Runtime.Remoting -out:$@ $^

test: bin/Program.exe
	mcs -r:bin/Program.exe -out:bin/Test.exe tests/Test.cs
	cd bin && mono Test.exe
